namespace Profile.Core.Domain.Abstractions.Commands
{
    /// <summary>
    /// Marks a request that the back end handles as a command.
    /// </summary>
    public interface ICommandRequest
    {
    }
}
