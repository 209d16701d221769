/// <summary>
/// The blinker states XBlink2 tests; flashing is the only one.
/// </summary>
public enum State {
	flashing
}
