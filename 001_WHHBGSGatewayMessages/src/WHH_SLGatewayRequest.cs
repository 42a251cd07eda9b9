/*
 * Defines the request message that carries an organization name, an SSN and a legacy service
 * header. MEF exports it as an IMessageBase tagged with its MessageType name. Data-contract
 * serialization sends only the properties marked DataMember, not their backing fields.
 */
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using VRM.Integration.Servicebus.Core;
using VIMT.VeteranWebService.Messages;

namespace WHHBGSGateway.Messages
{
    /// <summary>
    /// Attribute arguments must be compile-time constants, which is why MessageRegistry holds these
    /// names as const fields.
    /// </summary>
    [Export(typeof(IMessageBase))]
    [ExportMetadata("MessageType", MessageRegistry.WHH_SLGatewayRequest)]
    [DataContract]
    public class WHH_SLGatewayRequest : MessageBase
    {
        private string _OrganizationName;
        [DataMember]
        public string OrganizationName
        {
            get { return _OrganizationName; }
            set { _OrganizationName = value; }
        }

        private string _SSN;
        [DataMember]
        public string SSN
        {
            get { return _SSN; }
            set { _SSN = value; }
        }

        private HeaderInfo _LegacyServiceHeaderInfo;
        [DataMember]
        public HeaderInfo LegacyServiceHeaderInfo
        {
            get { return _LegacyServiceHeaderInfo; }
            set { _LegacyServiceHeaderInfo = value; }
        }
    }
}
