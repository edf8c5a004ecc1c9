/*
 * Keeps one effect per type in a dictionary keyed by Type. Apply is called only when a type is
 * first stored; a later instance goes to the held one's CombineEffect and is never applied itself.
 * RemoveEffect drops the whole entry without calling anything on the effect. RemoveEffectInstance
 * leaves the entry in place and asks the held effect to split the given instance off.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Holds one effect instance per effect type. A second instance of a type present is combined into
/// the first.
/// </summary>
public class EffectManager
{
   protected EffectType affectedEntity;
   
   protected Dictionary<Type, AppliedEffect> effects = new Dictionary<Type, AppliedEffect>();
   
   public EffectManager(EffectType _affectedEntity)
   {
      affectedEntity = _affectedEntity;
   }
   
   public EffectType AffectedEntity
   {
      get { return affectedEntity; }
   }
   
   public void AddEffectInstance(Type _type, AppliedEffect _effect)
   {
      if (effects.ContainsKey(_type))
      {
         effects[_type].CombineEffect(_effect);
      }
      else
      {
         effects.Add(_type, _effect);
         _effect.Apply();
      }
   }
   
   public void RemoveEffectInstance(Type _type, AppliedEffect _effect)
   {
      // Throws KeyNotFoundException when no effect of this type is held.
      effects[_type].SplitEffect(_effect);
   }
   
   public void AddEffect(Type _type)
   {
      // The type needs a public constructor taking one EffectManager, as every effect class here
      // has.
      AddEffectInstance(_type, (AppliedEffect)Activator.CreateInstance(_type, this));
   }
   
   public void RemoveEffect(Type _type)
   {
      effects.Remove(_type);
   }
   
   public bool CheckEffect(Type _type)
   {
      return effects.ContainsKey(_type);
   }
   
   public AppliedEffect GetEffectInstance(Type _type)
   {
      AppliedEffect effect;
      
      // TryGetValue leaves effect null for an absent type, so callers get null rather than an
      // exception.
      effects.TryGetValue(_type, out effect);
      
      return effect;
   }
}
