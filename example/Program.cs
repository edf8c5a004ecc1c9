// The host's part, as the engine would play it: it creates GameManager, then reads lines such as
// "over Tavern", "out Tavern" or "click Tavern", hands the mouse to that kingdom button, runs one
// frame and prints the layers whose sprite is visible.
using UnityEngine;

GameManager gameManager = (GameManager)new GameObject("GameManager").AddComponent(typeof(GameManager));

string line;
while ((line = System.Console.ReadLine()) != null)
{
   string[] words = line.Split(' ');
   
   ButtonAttach buttonAttach = (ButtonAttach)GameObject.Find(words[1]).GetComponent(typeof(ButtonAttach));
   
   if (words[0] == "over")
   {
      buttonAttach.Button.MouseOver();
   }
   else if (words[0] == "out")
   {
      buttonAttach.Button.MouseOut();
   }
   else if (words[0] == "click")
   {
      buttonAttach.Button.MouseDown();
   }
   
   gameManager.Update();
   
   string visible = "visible:";
   foreach (SpriteBase sprite in Object.FindObjectsOfType(typeof(SpriteBase)))
   {
      if (sprite.Visible)
      {
         visible += " " + sprite.transform.parent.name;
      }
   }
   Debug.Log(visible);
}
