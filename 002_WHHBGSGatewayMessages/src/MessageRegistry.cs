/*
 * Holds the message-type keys that the two message classes below export as MEF metadata.
 */
namespace WHHBGSGateway.Messages
{
    public static class MessageRegistry
    {
        public const string WHH_SLGatewayRequest = "WHH_SLGatewayRequest";
        public const string WHH_SLGatewayRespone = "WHH_SLGatewayRespone";
    }
}
