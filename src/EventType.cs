/// <summary>
/// Distinguishes an insertion event from a removal event, numbered zero and one.
/// </summary>
public enum EventType
{
    Insertion = 0,
    Removal = 1
}
