/// <summary>
/// An accolade a run can earn, with its score.
/// </summary>
public class AccoladeBase
{
   protected string name;
   
   protected string description;
   
   protected int score;
   
   protected AccoladesEnum flagEnum;
}
