/// <summary>
/// The burger kitchen's drag: the same behaviour as Drag, on each piece the player moves.
/// </summary>
public class Drag_burger1 : Drag { }
