// Stand-in for Unity's UI components and the SceneManagement namespace the scripts import:
// only the members the scripts use.
namespace UnityEngine.UI {

	public class Image : Behaviour {
		public Sprite sprite;
		public Color color = new Color(1, 1, 1);
	}

	public class Text : Behaviour {
		public string text = "";
		public int fontSize;
		public Color color;
	}

	public class Button : Behaviour {
		public bool interactable = true;
	}

	public class Toggle : Behaviour {
		public bool isOn;
	}

	public class Slider : Behaviour {
		public float value;
	}
}

namespace UnityEngine.SceneManagement {

	internal static class SceneManager {
	}
}
