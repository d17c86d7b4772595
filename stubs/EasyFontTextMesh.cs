// Stand-in for EasyFontTextMesh (a text-rendering asset): a component that keeps its Text.
using UnityEngine;

public class EasyFontTextMesh : MonoBehaviour {
	public string Text = "";
}
