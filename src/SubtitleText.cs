/*
 * Displays a message sprite for messageTime seconds by moving the object onto the GUI layer, then
 * moves it back to Default once Update has counted that time. Power-up messages pick from two
 * sprite arrays by a 1-based ID. ShowText resets the timer, so a new message restarts the full
 * duration.
 */
using UnityEngine;

public class SubtitleText : MonoBehaviour {
    public Sprite[] acceptingTexts;
    public Sprite[] denieingTexts;
    public float messageTime = 1.5f;

    private float currentTime = 0;
    private bool messageVisible = false;

    void Update()
    {
        if (messageVisible == false) return;

        currentTime += Time.deltaTime;

        if (currentTime >= messageTime)
        {
            gameObject.layer = LayerMask.NameToLayer("Default");
            messageVisible = false;
            currentTime = 0;
        }
    }

    public void ShowAccepting(int powerupID)
    {
        // Returns without change when the ID exceeds the array; ID 2 with three sprites shows
        // acceptingTexts[1].
        if (acceptingTexts == null || acceptingTexts.Length < powerupID)
            return;

        GetComponent<SpriteRenderer>().sprite = acceptingTexts[powerupID - 1];
        ShowText();
    }

    public void ShowDenieing(int powerupID)
    {
        if (denieingTexts == null || denieingTexts.Length < powerupID)
            return;

        GetComponent<SpriteRenderer>().sprite = denieingTexts[powerupID - 1];
        ShowText();
    }

    public void ShowCustomMessageSprite(Sprite messageSprite)
    {
        GetComponent<SpriteRenderer>().sprite = messageSprite;
        ShowText();
    }

    private void ShowText()
    {
        gameObject.layer = LayerMask.NameToLayer("GUI");
        messageVisible = true;
        currentTime = 0;
    }
}
