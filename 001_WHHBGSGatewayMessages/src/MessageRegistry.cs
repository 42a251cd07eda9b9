/*
 * Constant message-type names that the request and response classes attach as MEF export metadata.
 */
namespace WHHBGSGateway.Messages
{
    public static class MessageRegistry
    {
        #region VeteranWebServiceMessages

        public const string WHH_SLGatewayRequest = "WHH_SLGatewayRequest";

        public const string WHH_SLGatewayRespone = "WHH_SLGatewayRespone";

        #endregion
    }
}
