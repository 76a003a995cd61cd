/// <summary>
/// Character movement states, ordered from Idle through Running, with Jumping last.
/// </summary>
public enum CharacterState {
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}
