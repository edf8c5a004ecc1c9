/// <summary>
/// A plant enemy whose display name is fetched from the text manager.
/// </summary>
public class BramblePlant : PlantBase
{
   public BramblePlant(int _level)
      : base(_level)
   {
      name = textManager.GetText("EnemyName_BramblePlant");
   }
}
