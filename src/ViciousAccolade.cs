/*
 * Accolade with a localized name and description, a score of 200 and the Vicious flag of
 * AccoladesEnum.
 */
using UnityEngine;

public class ViciousAccolade : AccoladeBase
{
    public ViciousAccolade()
    {
        name = TextManager.getTextManager().GetText("Accolade_Vicious_Name");
        description = TextManager.getTextManager().GetText("Accolade_Vicious_Desc");
        score = 200;
        flagEnum = AccoladesEnum.Vicious;
    }
}
