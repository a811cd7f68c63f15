/*
 * Shows a speech bubble above a screen position, shows a sprite chosen by dialog ID, and drives an
 * Animator through its Open, Close and Accept triggers. Start must run before openDialog, because
 * it caches the Animator and the camera used for the conversion.
 */
using UnityEngine;

public class SpeachDialogUI : MonoBehaviour
{
    public Sprite[] dialogs;

    private Animator animator;
    private bool isOpen = false;

    private Camera guiCamera;

    void Start()
    {
        animator = GetComponent<Animator>();
        guiCamera = GameObject.Find("_GUICamera").camera;
    }

    public void openDialog(Vector3 atPos, int dialogID)
    {
        atPos = guiCamera.ScreenToWorldPoint(atPos); //transform touchpos to world pos
        atPos.y += 1.5f;
        transform.position = atPos;

        // The bubble is moved even when it is already open, so a second call moves the open bubble
        // without replaying Open.
        if (isOpen == true) return;

        GameObject button = transform.FindChild("A-Button").gameObject;
        int layerID = LayerMask.NameToLayer("GUI");

        gameObject.layer = layerID;
        transform.FindChild("SpeachText").gameObject.layer = layerID;
        button.layer = layerID;

        animator.SetTrigger("Open");
        isOpen = true;

        // dialogID is 1-based, so ID 1 selects dialogs[0].
        if (dialogs != null && dialogs.Length >= dialogID)
            transform.FindChild("SpeachText").GetComponent<SpriteRenderer>().sprite = dialogs[dialogID - 1];
    }

    public void closeDialog()
    {
        if (isOpen == false) return;

        animator.SetTrigger("Close");
        isOpen = false;
    }

    public void acceptDialog()
    {
        if (isOpen == false) return;

        animator.SetTrigger("Accept");
    }
}
