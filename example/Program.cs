using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using TaltaVex.Device.Entities.Store;

// Reads the store list named on the command line and prints one line a store.
var stores = JsonConvert.DeserializeObject<List<SalesChannel>>(File.ReadAllText(args[0]));
foreach (var store in stores)
{
    Console.WriteLine(FormattableString.Invariant(
        $"{store.Name}, {store.City}: {store.Position.Latitude}, {store.Position.Longitude}"));
}
