namespace FenriVo.Model
{
    /// <summary>
    /// Base of the models shown on the screens. It has no members.
    /// </summary>
    public class DataClass
    {
    }
}
