// Stand-in for the Siemens S7-1516 PLC at 192.168.0.1: an OPC UA server on port 4840 that serves
// the Int16 variable "dbOPCUA"."iIstwert". Start: node server.js <value>; each number typed on
// standard input becomes the new value.
const { OPCUAServer } = require("node-opcua-server");
const readline = require("readline");

(async () => {
    const server = new OPCUAServer({ port: 4840 });
    await server.initialize();
    const addressSpace = server.engine.addressSpace;
    const namespace = addressSpace.registerNamespace("http://www.siemens.com/simatic-s7-opcua");
    const plc = namespace.addObject({ organizedBy: addressSpace.rootFolder.objects, browseName: "PLC_1516-3PNDP" });
    const dataBlocks = namespace.addObject({ componentOf: plc, browseName: "DataBlocksGlobal" });
    const db = namespace.addObject({ componentOf: dataBlocks, browseName: "dbOPCUA" });
    const istwert = namespace.addVariable({
        componentOf: db,
        browseName: "iIstwert",
        nodeId: 's="dbOPCUA"."iIstwert"',
        dataType: "Int16",
        value: { dataType: "Int16", value: Number(process.argv[2] || 0) }
    });
    readline.createInterface({ input: process.stdin }).on("line", (line) => {
        if (line.trim() !== "" && !isNaN(line)) istwert.setValueFromSource({ dataType: "Int16", value: Number(line) });
    });
    await server.start();
    console.log("PLC stand-in listening on port 4840, iIstwert =", istwert.readValue().value.value);
})();
