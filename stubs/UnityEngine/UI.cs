// Stand-in for the Unity engine's UI: the texts, images and sliders the scripts set and read.
using System;

namespace UnityEngine.UI {
	public class Text : Component {
		public string text = "";
	}

	public class Image : Component {
		float fill = 1f;

		// Held within 0..1, as the engine does.
		public float fillAmount {
			get { return fill; }
			set { fill = Math.Clamp (value, 0f, 1f); }
		}
	}

	public class Slider : Component {
		public float value;
	}
}
