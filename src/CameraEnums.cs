/// <summary>
/// Enums naming mouse inputs and the camera values they can drive.
/// </summary>
public enum MouseCodeEnum {
	None = 0,
	ScrollWheel = 1,
	X = 2,
	Y = 3,
}

public enum TargetEnum {
	Height = 0,
	Distance = 1,
	PanX = 2,
	PanY = 3,
	Pivot = 4,
}
