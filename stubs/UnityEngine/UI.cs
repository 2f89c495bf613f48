// Stands in for Unity's UI (UnityEngine.UI); written for this project from the scripts' calls. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Text : Graphic
	{
		public string text = "";
		public int fontSize = 14;
	}

	public class Image : Graphic
	{
		public float fillAmount = 1;
	}

	public class Selectable : Behaviour
	{
		public Image image;
	}

	public class Button : Selectable { }

	public class Toggle : Selectable
	{
		public bool isOn;
	}

	public class Slider : Selectable
	{
		public float value;
	}

	public class InputField : Selectable
	{
		public string text = "";
	}

	public struct ColorBlock { }
}
