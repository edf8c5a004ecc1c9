/*
 * Builds a layered picture from a CRLF text resource and keeps it in step with one current flag
 * set. CreateNew stores the file name and calls LoadLayers. LoadLayers reads a fixed line layout
 * into Layer children, each with show and hide flags and a textured mesh, and into named button
 * shapes, then applies the flags once. Afterwards, SetFlags changes flagsCurrent, and UpdateLayers
 * must follow to re-run each layer's ApplyFlags. GetButton turns a stored shape into a toggle
 * button on request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LayerSet : DDGameObject
{
   protected FlagsBase flagsCurrent;
   
   protected List<Layer> layerList;
   
   protected string layerFile;
   
   protected Dictionary<string, LayerButtonInfo> layerButtonInfos;
   
   public LayerSet() {}
   
   public override void Awake()
   {
      SetupDDGameObject();
   }
   
   public static LayerSet CreateNew(string _layerFile)
   {
      GameObject go = new GameObject();
      
      LayerSet layerSet = (LayerSet)go.AddComponent(typeof(LayerSet));
      
      layerSet.name = "LayerSet";
      
      layerSet.layerFile = _layerFile;
      
      layerSet.layerButtonInfos = new Dictionary<string, LayerButtonInfo>();
      
      layerSet.LoadLayers();
      
      return layerSet;
   }
   
   public void LoadLayers()
   {
      layerList = new  List<Layer>();
      
      TextAsset layerText = (TextAsset)Resources.Load(layerFile);
      
      // Only CRLF breaks split lines, so a file saved with bare LF becomes one line and the parse
      // below fails.
      string[] lines = layerText.text.Split(new string[] {"\r\n"}, StringSplitOptions.None);
      
      int curLine = 2;
      
      int numFlags = int.Parse(lines[curLine]);
      flagsCurrent = new FlagsBase();
      
      for (int i = 0; i < numFlags; i++)
      {
         // Each flag takes two lines, and only the second is read as a 1 or not.
         curLine += 2;
         
         if (lines[curLine] == "1")
         {
            flagsCurrent.SetFlag(i, true);
         }
      }
      
      flagsCurrent.ClearFlags();
      
      curLine += 1;
      
      int numLayers = int.Parse(lines[curLine]);
      
      for (int i = 0; i < numLayers; i++)
      {
         curLine += 1;
         string layerName = lines[curLine];
         curLine += 1;
         float posX = float.Parse(lines[curLine]);
         // Coordinates are divided by 30 to get scene units, and y is negated: 20 - posY - 20 is
         // just -posY, so a file y of 300 becomes -10.
         posX /= 30.0f;
         curLine += 1;
         float posY = float.Parse(lines[curLine]);
         posY /= 30.0f;
         posY = 20.0f - posY - 20.0f;
         // Each later layer sits 0.001 further along negative z, so depth follows file order.
         Vector3 position = new Vector3(posX, posY, -0.001f * i);
         
         curLine += 1;
         FlagsBase flagsShow = ConvertToFlags(lines[curLine]);
         
         curLine += 1;
         FlagsBase flagsHide = ConvertToFlags(lines[curLine]);
         
         // After the hide flags, four lines are skipped before the sprite line.
         curLine += 1;
         curLine += 1;
         
         curLine += 3;
         // The last four characters are cut, so a line such as hall.png loads
         // textures/Layersets/hall.
         string spritePath = "textures/Layersets/" + lines[curLine].Substring(0, lines[curLine].Length - 4);
         
         curLine += 1;
         int numVerts = int.Parse(lines[curLine]);
         
         List<Vector2> verts = new List<Vector2>();
         for (int j = 0; j < numVerts; j++)
         {
            curLine += 1;
            
            float vertX = float.Parse(lines[curLine]);
            vertX /= 30.0f;
            
            curLine += 1;
            
            float vertY = float.Parse(lines[curLine]);
            vertY /= 30.0f;
            // Vertex y is flipped inside a 20-unit height: a file y of 300 becomes -10 + 20 = 10.
            vertY = -(vertY) + 20.0f;
            
            verts.Add(new Vector2(vertX, vertY));
         }
         
         curLine += 1;
         
         List<Vector2> uvs = new List<Vector2>();
         for (int j = 0; j < numVerts; j++)
         {
            curLine += 1;
            
            float uvX = float.Parse(lines[curLine]);
            
            curLine += 1;
            
            float uvY = float.Parse(lines[curLine]);
            // UV y is flipped as 1 - v, so 0.25 becomes 0.75.
            uvY = 1.0f - uvY;
            
            uvs.Add(new Vector2(uvX, uvY));
         }
         
         curLine += 1;
         
         int numExtra = int.Parse(lines[curLine]);
         // Skips a count-prefixed block of line pairs that is not read.
         curLine += numExtra * 2;
         
         curLine += 1;
         int numTris = int.Parse(lines[curLine]);
         
         List<int> tris = new List<int>();
         for (int j = 0; j < numTris; j++)
         {
            curLine += 1;
            int x = int.Parse(lines[curLine]);
            
            curLine += 1;
            int y = int.Parse(lines[curLine]);
            
            curLine += 1;
            int z = int.Parse(lines[curLine]);
            
            // WindTriangle may swap the last two indices, so every triangle in the mesh gets the
            // same winding.
            tris.AddRange(WindTriangle(x, y, z, verts));
         }
         
         Mesh mesh = SpriteLoader.GetSpriteLoader().CreateMeshPlane(verts, uvs, tris);
         
         Layer layer = Layer.CreateNew(flagsShow, flagsHide, mesh, spritePath, layerName);
         
         AddChild(layer);
         layer.transform.localPosition = position;
         
         layerList.Add(layer);
      }
      
      curLine += 1;
      
      int numLayerSetButtons = int.Parse(lines[curLine]);
      for (int i = 0; i < numLayerSetButtons; i++)
      {
         curLine += 1;
         string buttonName = lines[curLine];
         
         LayerButtonInfo info;
         info = new LayerButtonInfo();
         
         curLine += 1;
         
         float posX = float.Parse(lines[curLine]);
         posX /= 30.0f;
         
         curLine += 1;
         
         float posY = float.Parse(lines[curLine]);
         posY /= 30.0f;
         posY = -(posY) + (20.0f - 20.0f);
         
         info.position = new Vector3(posX, posY, -0.001f * i);
         
         curLine += 1;
         curLine += 1;
         
         curLine += 1;
         
         info.hoverFlags = ConvertToFlags(lines[curLine]);
         
         curLine += 1;
         
         info.selectedFlags = ConvertToFlags(lines[curLine]);
         
         curLine += 3;
         
         int numVerts = int.Parse(lines[curLine]);
         
         List<Vector2> verts = new List<Vector2>();
         for (int j = 0; j < numVerts; j++)
         {
            curLine += 1;
            
            float vertX = float.Parse(lines[curLine]);
            vertX /= 30.0f;
            
            curLine += 1;
            
            float vertY = float.Parse(lines[curLine]);
            vertY /= 30.0f;
            vertY = -(vertY) + 20.0f;
            
            verts.Add(new Vector2(vertX, vertY));
         }
         
         info.verts = verts;
         
         curLine += 1;
         // Skips the button's UV block without reading it: one leading line plus two lines per
         // vertex.
         curLine += numVerts * 2;
         
         curLine += 1;
         
         int numExtras = int.Parse(lines[curLine]);
         
         curLine += numExtras * 2;
         
         curLine += 1;
         
         int numTris = int.Parse(lines[curLine]);
         
         List<int> tris = new List<int>();
         for (int j = 0; j < numTris; j++)
         {
            curLine += 1;
            int x = int.Parse(lines[curLine]);
            
            curLine += 1;
            int y = int.Parse(lines[curLine]);
            
            curLine += 1;
            int z = int.Parse(lines[curLine]);
            
            tris.AddRange(WindTriangle(x, y, z, verts));
         }
         
         info.tris = tris;
         
         // Dictionary.Add throws on a repeated button name, which stops the rest of the load.
         layerButtonInfos.Add(buttonName, info);
      }
      
      UpdateLayers();
   }
   
   /// <summary>
   /// Orders a triangle clockwise in x-y. If the cross product's z is positive, the points run
   /// counter-clockwise, so y and z are swapped. For example, (0,0),(1,0),(0,1) gives z = 1 and
   /// returns x, z, y.
   /// </summary>
   private int[] WindTriangle(int x, int y, int z, List<Vector2> vertices)
   {
      Vector3 edge1 = vertices[y] - vertices[x];
      Vector3 edge2 = vertices[z] - vertices[x];
      
      Vector3 cross = Vector3.Cross(edge1, edge2);
      
      if (cross.z > 0.0f)
      {
         return new int[] {x, z, y};
      }
      
      return new int[] {x, y, z};
   }
   
   private FlagsBase ConvertToFlags(string _line)
   {
      if (_line == string.Empty)
      {
         return new FlagsBase();
      }
      
      // Each comma-separated entry must parse as an int; an empty entry, as in 1,,3, throws.
      string[] values = _line.Split(new char[] {','});
      
      FlagsBase flags = new FlagsBase();
      
      foreach (string v in values)
      {
         int flag = int.Parse(v);
         flags.SetFlag(flag, true);
      }
      
      return flags;
   }
   
   /// <summary>
   /// Adds (on) or removes (off) the given flags without redrawing; call UpdateLayers afterwards to
   /// show the change.
   /// </summary>
   public void SetFlags(FlagsBase _flags, bool _on)
   {
      if (_on)
      {
         flagsCurrent.CombineFlagsOr(_flags);
      }
      else
      {
         flagsCurrent.RemoveFlags(_flags);
      }
   }
   
   public void UpdateLayers()
   {
      foreach (Layer layer in layerList)
      {
         layer.ApplyFlags(flagsCurrent);
      }
   }
   
   public override void Update()
   {
      base.Update();
   }
   
   public LayerToggleButton GetButton(string _layerButtonName)
   {
      // Returns null for an unknown name; each successful call builds a new button and adds it as
      // a child.
      if (layerButtonInfos.ContainsKey(_layerButtonName) == true)
      {
         LayerButtonInfo info = layerButtonInfos[_layerButtonName];
         
         Mesh mesh = SpriteLoader.GetSpriteLoader().CreateMeshPlane(info.verts, info.verts, info.tris);
         
         LayerToggleButton button = LayerToggleButton.CreateNew(mesh, this, info.selectedFlags, info.hoverFlags, info.selectedFlags);
         
         AddChild(button);
         
         button.transform.localPosition = info.position;
         
         return button;
      }
      
      return null;
   }
}
