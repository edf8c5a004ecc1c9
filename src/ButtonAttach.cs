using UnityEngine;

/// <summary>
/// Links a button's collider to the button, so the mouse over the collider reaches it.
/// </summary>
public class ButtonAttach : MonoBehaviour
{
   public ButtonBase Button;
}
