/*
 * Defines a data-contract request message exported through MEF under the request key, carrying an
 * organization name, an SSN and a legacy service header.
 */
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using VRM.Integration.Servicebus.Core;
using VIMT.VeteranWebService.Messages;

namespace WHHBGSGateway.Messages
{
    [Export(typeof(IMessageBase))]
    [ExportMetadata("MessageType", MessageRegistry.WHH_SLGatewayRequest)]
    [DataContract]
    public class WHH_SLGatewayRequest : MessageBase
    {
        [DataMember]
        public string OrganizationName { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public HeaderInfo LegacyServiceHeaderInfo { get; set; }
    }
}
