// Stand-in for the NGUI widgets the game's scripts look up (NGUI is not in this repository). Each is a
// MonoBehaviour, so `enabled` shows or hides it; they keep what the scripts set and draw nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour {
	public Color color = Color.white;
}

public class UILabel : UIWidget {
	public string text = string.Empty;
}

public class UI2DSprite : UIWidget {
	public Sprite sprite2D;
}

public class UISprite : UIWidget {
}

public class UIPanel : MonoBehaviour {
}

public class UISlider : MonoBehaviour {
	public float value;
}
