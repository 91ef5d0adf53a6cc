/// <summary>
/// Holds no members or behaviour.
/// </summary>
public class PointExport
{
}
