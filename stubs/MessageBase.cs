// Stand-in for the service bus's own library, which can't be had here: only what the messages use.
using System.Runtime.Serialization;

namespace VRM.Integration.Servicebus.Core
{
    /// <summary>
    /// The contract that every message is exported under to MEF.
    /// </summary>
    public interface IMessageBase
    {
    }

    /// <summary>
    /// The base of every message; a DataContract, as the bus serializes the messages.
    /// </summary>
    [DataContract]
    public abstract class MessageBase : IMessageBase
    {
    }
}
