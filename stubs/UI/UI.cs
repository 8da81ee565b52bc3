// Stand-in for Unity's UI and EventSystems (not Unity's code): labels, images, buttons and the
// pointer handlers of the on-screen joystick.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		float fill = 1;

		public float fillAmount
		{
			get { return fill; }
			set { fill = value < 0 ? 0 : value > 1 ? 1 : value; }
		}

		public RectTransform rectTransform
		{
			get { return GetComponent<RectTransform>() ?? gameObject.AddComponent<RectTransform>(); }
		}
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position;
		public Camera pressEventCamera;
	}

	public interface IDragHandler
	{
		void OnDrag(PointerEventData eventData);
	}

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}

// Named by the scripts' using lines only.
namespace UnityEngine.Purchasing { }
namespace UnityEngine.SocialPlatforms { }
namespace UnityEngine.SceneManagement { }
namespace UnityStandardAssets.CrossPlatformInput { }
