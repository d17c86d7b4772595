// Stand-in for UnityEngine.UI.Toggle (Unity's UI): a component that keeps isOn.
namespace UnityEngine.UI {

	/// <summary>
	/// Setting isOn fires no onValueChanged here, unlike Unity's Toggle.
	/// </summary>
	public class Toggle : MonoBehaviour {
		public bool isOn;
	}
}
