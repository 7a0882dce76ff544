/// <summary>
/// Four int enums for style, orientation and placement; each first member, such as CENTER_VERTICAL,
/// is zero.
/// </summary>
public enum AdMockupStyle : int
{
  DARK,
  LIGHT,
}

public enum AdOrientation : int
{
  HORIZONTAL,
  VERTICAL,
}

public enum AdHorizontalPosition : int
{
  CENTER_HORIZONTAL,
  LEFT,
  RIGHT,
}

public enum AdVerticalPosition : int
{
  CENTER_VERTICAL,
  TOP,
  BOTTOM,
}
