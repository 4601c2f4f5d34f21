/*
 * Checks that the connector is listed under its string id with its Guid and the name Print, and
 * that it round-trips through a settings map of byte arrays keyed by Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using Xunit;

namespace CB_ReportGenerator.Tests
{
    public class ConnectorTests
    {
        [Fact]
        public void ConnectorsAreFoundByIdWithTheirSettings()
        {
            Assert.Contains(Utilities.LoadConnectorInfo(ExportConnector.StringId), c => ExportConnector.ConnectorId == c.Guid && "Print" == c.Name);

            // No stored settings: the connector starts from an empty stream, that is its defaults.
            IDictionary<Guid, byte[]> none = new Dictionary<Guid, byte[]>();
            IReleaseScript2 connector = Utilities.DeserializeConnector(ExportConnector.ConnectorId, none);
            Assert.IsType<ExportConnector>(connector);

            // stored starts as the very dictionary held by none; since none stays empty while
            // stored gains the key, SerializeConnector has to assign a new dictionary through ref
            // instead of adding to the one it was given.
            IDictionary<Guid, byte[]> stored = none;
            Utilities.SerializeConnector(connector, ref stored);
            Assert.Empty(none);
            Assert.True(stored.ContainsKey(ExportConnector.ConnectorId));
            Assert.IsType<ExportConnector>(Utilities.DeserializeConnector(ExportConnector.ConnectorId, stored));

            // An unknown Guid must throw rather than give back null or a default connector.
            Assert.Throws<Exception>(() => Utilities.DeserializeConnector(Guid.NewGuid(), none));
        }
    }
}
