/*
 * Defines the reply message that reports whether an exception occurred, the exception's message
 * text and an integer sensitivity level. It is exported to MEF as an IMessageBase keyed by its
 * MessageType name and serialized through its DataMember properties.
 */
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using VRM.Integration.Servicebus.Core;
using VIMT.VeteranWebService.Messages;

namespace WHHBGSGateway.Messages
{
    [ExportMetadata("MessageType", MessageRegistry.WHH_SLGatewayRespone)]
    [DataContract]
    [Export(typeof(IMessageBase))]
    public class WHH_SLGatewayRespone : MessageBase
    {
        /// <summary>
        /// Defaults to false, so a reply reports no exception unless a sender sets this field.
        /// </summary>
        private bool _ExceptionOccurred;
        [DataMember]
        public bool ExceptionOccurred
        {
            get { return _ExceptionOccurred; }
            set { _ExceptionOccurred = value; }
        }

        private string _ExceptionMessage;
        [DataMember]
        public string ExceptionMessage
        {
            get { return _ExceptionMessage; }
            set { _ExceptionMessage = value; }
        }

        private int _SensitivityLevel;
        [DataMember]
        public int SensitivityLevel
        {
            get { return _SensitivityLevel; }
            set { _SensitivityLevel = value; }
        }
    }
}
