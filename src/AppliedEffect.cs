/// <summary>
/// An effect held by an EffectManager. By default instances combine and split by their counts.
/// </summary>
public class AppliedEffect
{
   protected EffectManager effectManager;
   
   public string Description { get; set; }
   
   public string ShortDescription { get; set; }
   
   public int spriteNum;
   
   public int EffectCount { get; set; }
   
   public AppliedEffect(EffectManager _effectManager)
   {
      effectManager = _effectManager;
      EffectCount = 1;
   }
   
   public virtual void Apply()
   {
   }
   
   public virtual void CombineEffect(AppliedEffect _effect)
   {
      EffectCount += _effect.EffectCount;
   }
   
   /// <summary>
   /// The effect removes itself once its count reaches zero or below.
   /// </summary>
   public virtual void SplitEffect(AppliedEffect _effect)
   {
      EffectCount -= _effect.EffectCount;
      
      if (EffectCount <= 0)
      {
         Remove();
      }
   }
   
   public void Remove()
   {
      effectManager.RemoveEffect(GetType());
   }
}
