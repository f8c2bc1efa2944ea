namespace Profile.Core.Queries.Abstractions
{
    /// <summary>
    /// Marks a request that the back end handles as a query.
    /// </summary>
    public interface IQueryRequest
    {
    }
}
