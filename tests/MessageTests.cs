/*
 * Checks that two assemblies of the gateway messages, loaded side by side under the Part001 and
 * Part002 aliases, can read each other's serialized request and response. Each test takes a
 * message from one assembly's MEF exports, fills it, and passes it through Carry into the other
 * assembly's type, then asserts that the values arrived.
 */
extern alias Part001;
extern alias Part002;

using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using VIMT.VeteranWebService.Messages;
using VRM.Integration.Servicebus.Core;
using Xunit;
using Request001 = Part001::WHHBGSGateway.Messages.WHH_SLGatewayRequest;
using Request002 = Part002::WHHBGSGateway.Messages.WHH_SLGatewayRequest;
using Respone001 = Part001::WHHBGSGateway.Messages.WHH_SLGatewayRespone;
using Respone002 = Part002::WHHBGSGateway.Messages.WHH_SLGatewayRespone;

public class MessageTests
{
    // Takes the message that a part exports under the MessageType key, as the bus does.
    static IMessageBase Export(Assembly part, string messageType)
    {
        var container = new CompositionContainer(new AssemblyCatalog(part));
        // Single throws unless exactly one export carries the given MessageType, so a missing or
        // duplicated key fails the test.
        return container.GetExports<IMessageBase, IDictionary<string, object>>()
            .Single(e => Equals(e.Metadata["MessageType"], messageType)).Value;
    }

    /// <summary>
    /// Only the type of received is used; the result is a new object read from the bytes that sent
    /// was written to.
    /// </summary>
    static IMessageBase Carry(IMessageBase sent, IMessageBase received)
    {
        var stream = new MemoryStream();
        new DataContractSerializer(sent.GetType()).WriteObject(stream, sent);
        // The stream must be rewound, or ReadObject would start at the end and find nothing.
        stream.Position = 0;
        return (IMessageBase)new DataContractSerializer(received.GetType()).ReadObject(stream);
    }

    [Fact]
    public void RequestWrittenBy001IsReadBy002()
    {
        // The key comes from Part001's registry but is looked up in both assemblies, so both must
        // export under the same value.
        var key = Part001::WHHBGSGateway.Messages.MessageRegistry.WHH_SLGatewayRequest;
        var request = (Request001)Export(typeof(Request001).Assembly, key);
        request.OrganizationName = "Organization";
        request.SSN = "123456789";
        request.LegacyServiceHeaderInfo = new HeaderInfo();

        var read = (Request002)Carry(request, Export(typeof(Request002).Assembly, key));

        Assert.Equal("Organization", read.OrganizationName);
        Assert.Equal("123456789", read.SSN);
        // HeaderInfo has no members, so only its presence can be checked.
        Assert.NotNull(read.LegacyServiceHeaderInfo);
    }

    [Fact]
    public void ResponeWrittenBy002IsReadBy001()
    {
        var key = Part002::WHHBGSGateway.Messages.MessageRegistry.WHH_SLGatewayRespone;
        var respone = (Respone002)Export(typeof(Respone002).Assembly, key);
        respone.ExceptionOccurred = true;
        respone.ExceptionMessage = "Service failed";
        respone.SensitivityLevel = 3;

        var read = (Respone001)Carry(respone, Export(typeof(Respone001).Assembly, key));

        Assert.True(read.ExceptionOccurred);
        Assert.Equal("Service failed", read.ExceptionMessage);
        Assert.Equal(3, read.SensitivityLevel);
    }
}
