namespace Profile.Core.Domain.Abstractions.Commands
{
    /// <summary>
    /// Marks a value that a command returns to its caller.
    /// </summary>
    public interface ICommandReturnValue
    {
    }
}
