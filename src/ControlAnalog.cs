/*
 * Drives a horizontal on-screen joystick. Pointer down and drag move the knob image to a position
 * derived from the touch, and Update turns the knob's x into the static Player.kanan and
 * Player.kiri flags. Pointer up clears both flags and recentres the knob. The other public methods
 * set Player.nol to 1 through 5 or raise Player.RageButton and Player.Jumpbutton.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class ControlAnalog : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler
{

    public Image bgImg;
    public Image joystickImg;
    private Vector3 inputVector;


    void start()
    {
        bgImg = GetComponent<Image>();
        joystickImg = transform.GetChild(0).GetComponent<Image>();
    }

    private void Update()
    {
        // A knob x above 6 means right and below -6 means left. Inside that band neither flag
        // changes, so the last direction stays until pointer up. The flags are only written while
        // Player.hidup is true.
        if (joystickImg.rectTransform.anchoredPosition.x > 6)
        {
            if (Player.hidup)
            {
                Player.kanan = true;
                Player.kiri = false;
            }
        }

        if (joystickImg.rectTransform.anchoredPosition.x < -6)
        {
            if (Player.hidup)
            {
                Player.kiri = true;
                Player.kanan = false;
            }
        }

        // Only the right side is clamped, to 40.
        if(joystickImg.rectTransform.anchoredPosition.x > 40)
        {
            joystickImg.rectTransform.anchoredPosition = new Vector2(40, 0);
        }
    }

    public virtual void OnDrag(PointerEventData ped)
    {
        Vector2 pos;
        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(bgImg.rectTransform, ped.position, ped.pressEventCamera, out pos))
        {
            // The local x, relative to the background's pivot, is divided by the background width,
            // doubled and capped at length 1. With width 130, a touch 65 to the right gives 1 and
            // a knob x of 100, which Update then pulls back to 40.
            pos.x = pos.x / bgImg.rectTransform.sizeDelta.x;
            inputVector = new Vector3(pos.x * 2, 0, 0);
            inputVector = (inputVector.magnitude > 1.0f) ? inputVector.normalized : inputVector;

            joystickImg.rectTransform.anchoredPosition = new Vector2
            (inputVector.x * (bgImg.rectTransform.sizeDelta.x / 1.3f),
                inputVector.z * (bgImg.rectTransform.sizeDelta.y / 1.3f));
        }
    }

    public virtual void OnPointerDown(PointerEventData ped)
    {
        OnDrag(ped);
    }

    public virtual void OnPointerUp(PointerEventData ped)
    {
        Player.kanan = false;
        Player.kiri = false;
        inputVector = Vector3.zero;
        joystickImg.rectTransform.anchoredPosition = Vector3.zero;
    }

    public float Horizontal()
    {
        if(inputVector.x != 0)
        {
            return inputVector.x;
        }

        return Input.GetAxis("Horizontal");
    }

    /// <summary>
    /// inputVector.z is always 0 here, so this returns the Vertical input axis.
    /// </summary>
    public float Vertical()
    {
        if(inputVector.z != 0)
        {
            return inputVector.z;
        }

        return Input.GetAxis("Vertical");
    }
    public void Attack()
    {
        Player.nol = 1;
        
    }
    public void Attack2()
    {
        Player.nol = 2;
    }

    public void Attack3()
    {
        Player.nol = 3;
    }

    public void Attack4()
    {
        Player.nol = 4;
    }

    public void Attack5()
    {
        Player.nol = 5;
    }
    public void RAGE()
    {
        Player.RageButton = true;
    }
    public void JUMPING()
    {
        Player.Jumpbutton = true;
    }
}
