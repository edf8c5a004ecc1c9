using UnityEngine;

/// <summary>
/// The base of the game's scene objects. Awake sets the object up; children are placed under its
/// transform.
/// </summary>
public class DDGameObject : MonoBehaviour
{
   protected bool visible = true;
   
   public virtual void Awake()
   {
      SetupDDGameObject();
   }
   
   protected virtual void SetupDDGameObject()
   {
   }
   
   public virtual void Update()
   {
   }
   
   public void AddChild(DDGameObject _child)
   {
      _child.transform.parent = transform;
   }
   
   public virtual bool Visible
   {
      get { return visible; }
      set { visible = value; }
   }
}
