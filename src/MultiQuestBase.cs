using System;
using System.Collections.Generic;

/// <summary>
/// A gate that completes itself once every quest type in requiredQuests is recorded.
/// </summary>
public class MultiQuestBase : QuestBase
{
   public List<Type> requiredQuests = new List<Type>();
}
