/*
 * Tests the kingdom screen's layer visibility and the FlagsBase set that drives it. Layer changes
 * go through queued events, LayerFlagSetEvent followed by LayerSetUpdateEvent, and show only after
 * game.Update(); button input (hover, click, leave, enable) also shows only after an Update. The
 * later tests pin FlagsBase's own rules: duplicates are ignored, ToString lists flags
 * comma-separated in insertion order, and combining keeps the receiver's order.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class KingdomTests
{
   /// <summary>
   /// Builds a FlagsBase with every given flag set; a repeated number is stored once.
   /// </summary>
   static FlagsBase Flags(params int[] _flags)
   {
      FlagsBase flags = new FlagsBase();
      foreach (int flag in _flags)
      {
         flags.SetFlag(flag, true);
      }
      return flags;
   }
   
   static ButtonBase Button(string _name)
   {
      // Finds the scene object by name and returns the ButtonBase held by its ButtonAttach
      // component, so the name must exist in the loaded scene.
      return ((ButtonAttach)GameObject.Find(_name).GetComponent(typeof(ButtonAttach))).Button;
   }
   
   [Fact]
   public void StartLoadsTheKingdomLayersAndFlagsDecideWhichShow()
   {
      GameManager game = TestGame.Start();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro" }, TestGame.VisibleLayers());
      
      LayerSet layerSet = TestGame.KingdomLayerSet();
      // Setting the Intro flag hides Layer_Intro, while the TavernH and ChurchS flags show their
      // layers; the update event is queued after the flag event so visibility is worked out from
      // the new flags.
      EventManager.AddEvent(new LayerFlagSetEvent(layerSet, Flags((int)LayerFlags.Intro, (int)LayerFlags.TavernH, (int)LayerFlags.ChurchS), true));
      EventManager.AddEvent(new LayerSetUpdateEvent(layerSet));
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_TavernH", "Layer_ChurchS" }, TestGame.VisibleLayers());
      
      // Passing false clears only the listed flags, so Intro comes back and ChurchS goes, while
      // TavernH, not listed, stays.
      EventManager.AddEvent(new LayerFlagSetEvent(layerSet, Flags((int)LayerFlags.Intro, (int)LayerFlags.ChurchS), false));
      EventManager.AddEvent(new LayerSetUpdateEvent(layerSet));
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro", "Layer_TavernH" }, TestGame.VisibleLayers());
   }
   
   [Fact]
   public void HoverClickAndLeaveShowTheTavernsLayers()
   {
      GameManager game = TestGame.Start();
      ButtonBase tavern = Button("Tavern");
      
      tavern.MouseOver();
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro", "Layer_TavernH" }, TestGame.VisibleLayers());
      
      // Clicking and then leaving swaps the hover layer for the select layer.
      tavern.MouseDown();
      tavern.MouseOut();
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro", "Layer_TavernS" }, TestGame.VisibleLayers());
      
      // A second click on the selected tavern deselects it, leaving no tavern layer.
      tavern.MouseOver();
      tavern.MouseDown();
      tavern.MouseOut();
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro" }, TestGame.VisibleLayers());
   }
   
   [Fact]
   public void DisabledButtonShowsItsDisabledLayerAndEnablingClearsIt()
   {
      GameManager game = TestGame.Start();
      ButtonBase church = Button("Church");
      
      // The kingdom's buttons are given their select flags as their disabled flags.
      church.Enabled = false;
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro", "Layer_ChurchS" }, TestGame.VisibleLayers());
      
      // While the button is disabled, hovering adds no hover layer and leaving removes nothing.
      church.MouseOver();
      church.MouseOut();
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro", "Layer_ChurchS" }, TestGame.VisibleLayers());
      
      church.Enabled = true;
      game.Update();
      Assert.Equal(new[] { "Layer_Background", "Layer_Intro" }, TestGame.VisibleLayers());
   }
   
   [Fact]
   public void FlagsSetClearAndCombine()
   {
      // The repeated 3 is stored once.
      FlagsBase flags = Flags(3, 7, 3);
      Assert.Equal("3,7", flags.ToString());
      flags.SetFlag(3, false);
      Assert.Equal("7", flags.ToString());
      Assert.Equal(string.Empty, new FlagsBase().ToString());
      
      // Or adds only the flags not yet present and appends them after the existing ones: 7 stays
      // first, then 1 and 12.
      flags.CombineFlagsOr(Flags(1, 7, 12));
      Assert.Equal("7,1,12", flags.ToString());
      
      // The copy constructor gives an independent set: And on the copy keeps 7 and 12 in the
      // copy's order and leaves the original's three flags untouched.
      FlagsBase copy = new FlagsBase(flags);
      copy.CombineFlagsAnd(Flags(12, 7, 5));
      Assert.Equal("7,12", copy.ToString());
      Assert.Equal(3, flags.Count);
      
      // Removing 4, which is not set, is ignored.
      flags.RemoveFlags(Flags(1, 4));
      Assert.Equal("7,12", flags.ToString());
      flags.ClearFlags();
      Assert.Equal(0, flags.Count);
   }
   
   [Fact]
   public void FlagsSwapOnlyWhenOneOfThePairIsSet()
   {
      FlagsBase flags = Flags(2);
      // With only 2 set, the swap clears 2 and sets 5; the next call shows that argument order
      // does not matter.
      flags.SwapFlags(5, 2);
      Assert.Equal("5", flags.ToString());
      flags.SwapFlags(2, 5);
      Assert.Equal("2", flags.ToString());
      
      flags.SetFlag(5, true);
      // With both flags set, or below with neither set, the swap changes nothing.
      flags.SwapFlags(2, 5);
      Assert.Equal("2,5", flags.ToString());
      flags.ClearFlags();
      flags.SwapFlags(2, 5);
      Assert.Equal(0, flags.Count);
   }
   
   [Fact]
   public void FlagsCompare()
   {
      FlagsBase flags = Flags(1, 2, 3);
      Assert.True(flags.CompareFlagsAnd(Flags(3, 1)));
      Assert.False(flags.CompareFlagsAnd(Flags(3, 4)));
      // And against an empty set is true because no required flag is missing, while Or against an
      // empty set is false.
      Assert.True(flags.CompareFlagsAnd(new FlagsBase()));
      
      Assert.True(flags.CompareFlagsOr(Flags(9, 2)));
      Assert.False(flags.CompareFlagsOr(Flags(9)));
      Assert.False(flags.CompareFlagsOr(new FlagsBase()));
      
      // CompareFlags needs exactly the same members in any order, so a subset fails and so does a
      // set with an extra flag.
      Assert.True(flags.CompareFlags(Flags(3, 2, 1)));
      Assert.False(flags.CompareFlags(Flags(1, 2)));
      Assert.False(flags.CompareFlags(Flags(1, 2, 4)));
      
      Assert.True(flags.CheckFlag(2));
      // The test expects SetFlag not to keep a negative flag.
      flags.SetFlag(-1, true);
      Assert.False(flags.CheckFlag(-1));
      Assert.False(flags.CheckFlag(4));
   }
}
