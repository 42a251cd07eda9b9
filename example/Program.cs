using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Runtime.Serialization;
using VRM.Integration.Servicebus.Core;
using WHHBGSGateway.Messages;

// Does the bus host's part: looks a message up by its MessageType and reads it from standard input.
var container = new CompositionContainer(new AssemblyCatalog(typeof(MessageRegistry).Assembly));
var export = container.GetExports<IMessageBase, IDictionary<string, object>>()
    .FirstOrDefault(e => Equals(e.Metadata["MessageType"], args[0]));
if (export == null)
{
    Console.Error.WriteLine($"No message is exported under MessageType {args[0]}.");
    return 1;
}

var type = export.Value.GetType();
var message = new DataContractSerializer(type).ReadObject(Console.OpenStandardInput());
foreach (var property in type.GetProperties())
    Console.WriteLine($"{property.Name}: {property.GetValue(message)}");
return 0;
