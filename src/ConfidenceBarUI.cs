using UnityEngine;

public class ConfidenceBarUI : MonoBehaviour {

	private float _confidencePercent;
	/// <summary>
	/// Value is a percent from 0 to 100, and each set redraws the whole mask.
	/// </summary>
	public float confidencePercent{
		get{ return _confidencePercent; }
		set{ _confidencePercent = value; DrawMask(); }
	}

	private GameObject fill;
	private Texture2D mask;
	private int maskWidth = 220;
	private int maskHeight = 69;
	private Vector2 offsetTopLeft = new Vector2(12, 16);
	private Vector2 offsetBottomRight = new Vector2(208, 55);

	/// <summary>
	/// 196 is 208 minus 12, the fill range width.
	/// </summary>
	private int paintWidth = 196; //hardcoded from above range

	void Start () {
		mask = new Texture2D(maskWidth, maskHeight);
		fill = transform.FindChild("Fill").gameObject;

		var mat = fill.GetComponent<MeshRenderer>().material;
		mat.SetTexture("_Mask", mask);

		DrawMask();
	}

	void DrawMask() {

		var empty = new Color(0, 0, 0, 0);
		
		for(int i=0; i<(maskWidth*maskHeight); i++){
			var col = empty;
			var x = i % maskWidth + 1; //pixel index is offset by 1
			var y = i / maskWidth + 1; //pixel index is offset by 1

			//is the pixel inside the fill range?
			if(x > offsetTopLeft.x && x < offsetBottomRight.x && y > offsetTopLeft.y && y < offsetBottomRight.y){
				
				//determine percentage of the differnce
				float fillAmount = ((x-offsetTopLeft.x) / paintWidth) * 100;

				// Columns left of the percent turn black, and everything else stays transparent.
				if(_confidencePercent > fillAmount){
					col = Color.black;
				}
			}

			mask.SetPixel(x, y, col);
		}

		// Apply uploads the pixels; until then the material shows the old mask.
		mask.Apply();
	}

}
