namespace DatabaseEntity
{
    /// <summary>
    /// Common base of every table entity and entity interface.
    /// </summary>
    public interface IBaseEntity
    {
    }
}
