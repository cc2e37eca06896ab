// 030 calls the FTDI driver class CFT232RPInvoke (namespace IXRIRIO.BasicSerialComm) without importing its namespace.
global using IXRIRIO.BasicSerialComm;
