/// <summary>
/// Carries an attack snapshot for the UI; the constructor clears storeEvent.
/// </summary>
public class UIProcessAttackInfoEvent : GameEvent {
	public AttackInfoObject attackInfo;
	public UIProcessAttackInfoEvent(AttackInfoObject _attackInfo){
		attackInfo = _attackInfo;
		storeEvent = false;
	}
}
