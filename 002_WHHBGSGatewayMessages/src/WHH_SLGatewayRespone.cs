/*
 * Defines the data-contract response message exported through MEF under the response key,
 * reporting whether an exception occurred, its message, and an integer sensitivity level.
 */
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using VRM.Integration.Servicebus.Core;
using VIMT.VeteranWebService.Messages;

namespace WHHBGSGateway.Messages
{
    [Export(typeof (IMessageBase))]
    [ExportMetadata("MessageType", MessageRegistry.WHH_SLGatewayRespone)]
    [DataContract]
    public class WHH_SLGatewayRespone : MessageBase
    {
        [DataMember]
        public bool ExceptionOccurred { get; set; }
        [DataMember]
        public string ExceptionMessage { get; set; }
        [DataMember]
        public int SensitivityLevel { get; set; }
    }
}
