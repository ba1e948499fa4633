#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TeltaTix.OtxDiagManager.Common {

  #region Enums
  /// <summary>
  ///
  ///***********************************************************************************************************
  ///&lt;summary&gt;Enum for command types&lt;/summary&gt;
  ///***********************************************************************************************************
  ///</summary>
  public enum CommandTypesPb {
    /// <summary>
    /// Zero is the proto3 default, so a message whose command field is never set, or is set to
    /// zero, reads back as UserCommand rather than as a missing value; code that branches on
    /// UserCommand also sees unset messages.
    /// </summary>
    [pbr::OriginalName("UserCommand")] UserCommand = 0,
    /// <summary>
    /// From 0 up to 23 the numbers run consecutively except for 12, which has no member; a 12
    /// arriving from a peer does not match any named value here.
    /// </summary>
    [pbr::OriginalName("ClientDisconnect")] ClientDisconnect = 1,
    [pbr::OriginalName("SwitchPduApi")] SwitchPduApi = 2,
    [pbr::OriginalName("GetPduApiNameList")] GetPduApiNameList = 3,
    [pbr::OriginalName("SetClientName")] SetClientName = 4,
    [pbr::OriginalName("PrepareInterface")] PrepareInterface = 5,
    [pbr::OriginalName("PrepareVciAccessLayer")] PrepareVciAccessLayer = 6,
    [pbr::OriginalName("UnprepareInterface")] UnprepareInterface = 7,
    [pbr::OriginalName("UnprepareVciAccessLayer")] UnprepareVciAccessLayer = 8,
    [pbr::OriginalName("CloseVciConnection")] CloseVciConnection = 9,
    [pbr::OriginalName("SetPreferredInterface")] SetPreferredInterface = 10,
    [pbr::OriginalName("ReleaseDiagService")] ReleaseDiagService = 11,
    /// <summary>
    /// Because 12 is skipped after ReleaseDiagService (11), ReleaseMonitoring is 13 rather than 12;
    /// anything that maps members by their position in the declaration instead of by value is off
    /// by one from this member onward.
    /// </summary>
    [pbr::OriginalName("ReleaseMonitoring")] ReleaseMonitoring = 13,
    [pbr::OriginalName("GetIgnitionState")] GetIgnitionState = 14,
    [pbr::OriginalName("StartDiagLogging")] StartDiagLogging = 15,
    [pbr::OriginalName("StopDiagLogging")] StopDiagLogging = 16,
    [pbr::OriginalName("DeselectProject")] DeselectProject = 17,
    [pbr::OriginalName("GetDbEcuMemOfFlashSession")] GetDbEcuMemOfFlashSession = 18,
    [pbr::OriginalName("GetDiagRuntimeSystemVersion")] GetDiagRuntimeSystemVersion = 19,
    [pbr::OriginalName("GetInterfaceFirmwareVersion")] GetInterfaceFirmwareVersion = 20,
    [pbr::OriginalName("GetInterfaceFirmwareName")] GetInterfaceFirmwareName = 21,
    [pbr::OriginalName("GetInterfaceHardwareName")] GetInterfaceHardwareName = 22,
    [pbr::OriginalName("GetInterfaceHardwareSerialNumber")] GetInterfaceHardwareSerialNumber = 23,
    /// <summary>
    /// A second block starts at 100 and runs to 133. Encoded on the wire, the values 0 to 127 take
    /// one varint byte and 128 to 16383 take two, so 100 encodes in one byte but 130 needs two.
    /// </summary>
    [pbr::OriginalName("GetComChannel")] GetComChannel = 100,
    [pbr::OriginalName("CreateDiagServiceByName")] CreateDiagServiceByName = 101,
    [pbr::OriginalName("CreateDiagServiceBySemantic")] CreateDiagServiceBySemantic = 102,
    [pbr::OriginalName("GetDiagServiceListBySemantic")] GetDiagServiceListBySemantic = 103,
    [pbr::OriginalName("ExecuteDiagService")] ExecuteDiagService = 104,
    [pbr::OriginalName("ExecuteHexDiagService")] ExecuteHexDiagService = 105,
    [pbr::OriginalName("GetRequest")] GetRequest = 106,
    /// <summary>
    /// The numbers jump from 106 straight to 111, leaving 107 to 110 without members, so a range
    /// test such as value &gt;= 100 &amp;&amp; value &lt;= 133 does not by itself show that a value
    /// is named.
    /// </summary>
    [pbr::OriginalName("GetParameterBySemantic")] GetParameterBySemantic = 111,
    [pbr::OriginalName("GetParameterByPath")] GetParameterByPath = 112,
    [pbr::OriginalName("GetParameterAsList")] GetParameterAsList = 113,
    [pbr::OriginalName("GetParameterValue")] GetParameterValue = 114,
    [pbr::OriginalName("GetComplexComParameter")] GetComplexComParameter = 115,
    [pbr::OriginalName("GetComParameterValue")] GetComParameterValue = 116,
    [pbr::OriginalName("GetDefaultComplexComParameter")] GetDefaultComplexComParameter = 117,
    [pbr::OriginalName("GetDefaultComParameterValue")] GetDefaultComParameterValue = 118,
    [pbr::OriginalName("IdentifyAndSelectVariant")] IdentifyAndSelectVariant = 119,
    [pbr::OriginalName("CloseComChannel")] CloseComChannel = 120,
    [pbr::OriginalName("SetComParameter")] SetComParameter = 121,
    [pbr::OriginalName("GetRepetitionTime")] GetRepetitionTime = 122,
    [pbr::OriginalName("StartRepeatedExecution")] StartRepeatedExecution = 123,
    [pbr::OriginalName("StopRepeatedExecution")] StopRepeatedExecution = 124,
    [pbr::OriginalName("SetRepetitionTime")] SetRepetitionTime = 125,
    [pbr::OriginalName("SetParameterValue")] SetParameterValue = 126,
    [pbr::OriginalName("SetParameterValueBySemantic")] SetParameterValueBySemantic = 127,
    /// <summary>
    /// 128 is skipped before GetPdu, which makes GetPdu 129 and SetPdu 130.
    /// </summary>
    [pbr::OriginalName("GetPdu")] GetPdu = 129,
    [pbr::OriginalName("SetPdu")] SetPdu = 130,
    [pbr::OriginalName("GetComChannelEcuVariantName")] GetComChannelEcuVariantName = 131,
    /// <summary>
    /// 132 is skipped, so SetComplexComParameter is 133, the top of the 100 block.
    /// </summary>
    [pbr::OriginalName("SetComplexComParameter")] SetComplexComParameter = 133,
    /// <summary>
    /// The 300 block covers 300 to 305 with no gaps, six members in all.
    /// </summary>
    [pbr::OriginalName("CreateComChannel")] CreateComChannel = 300,
    [pbr::OriginalName("StartCommunication")] StartCommunication = 301,
    [pbr::OriginalName("StopCommunication")] StopCommunication = 302,
    [pbr::OriginalName("GetComChannelState")] GetComChannelState = 303,
    [pbr::OriginalName("GetComParameterList")] GetComParameterList = 304,
    [pbr::OriginalName("ExecuteHexDiagSeviceFunctional")] ExecuteHexDiagSeviceFunctional = 305,
    /// <summary>
    /// The 1000 block covers 1001 to 1007 with no gaps; nothing is numbered 1000.
    /// </summary>
    [pbr::OriginalName("SelectProject")] SelectProject = 1001,
    [pbr::OriginalName("SelectVehicleInformation")] SelectVehicleInformation = 1002,
    [pbr::OriginalName("GetActiveProject")] GetActiveProject = 1003,
    [pbr::OriginalName("GetActiveProjectVersion")] GetActiveProjectVersion = 1004,
    [pbr::OriginalName("GetActiveVehicleInformation")] GetActiveVehicleInformation = 1005,
    [pbr::OriginalName("GetDbProjectList")] GetDbProjectList = 1006,
    [pbr::OriginalName("GetDbVehicleInformationList")] GetDbVehicleInformationList = 1007,
    /// <summary>
    /// The 1300 block covers 1301 to 1311 with no gaps. The five Is-prefixed members take the
    /// consecutive values 1307 to 1311.
    /// </summary>
    [pbr::OriginalName("GetAllowedParameterValueList")] GetAllowedParameterValueList = 1301,
    [pbr::OriginalName("GetComChannelList")] GetComChannelList = 1302,
    [pbr::OriginalName("GetDiagServiceList")] GetDiagServiceList = 1303,
    [pbr::OriginalName("GetEcuVariantList")] GetEcuVariantList = 1304,
    [pbr::OriginalName("GetRequestParameterList")] GetRequestParameterList = 1305,
    [pbr::OriginalName("GetResponseParameterList")] GetResponseParameterList = 1306,
    [pbr::OriginalName("IsBooleanParameter")] IsBooleanParameter = 1307,
    [pbr::OriginalName("IsByteFieldParameter")] IsByteFieldParameter = 1308,
    [pbr::OriginalName("IsComplexParameter")] IsComplexParameter = 1309,
    [pbr::OriginalName("IsNumericParameter")] IsNumericParameter = 1310,
    [pbr::OriginalName("IsStringParameter")] IsStringParameter = 1311,
    /// <summary>
    /// This is the largest block. It covers 1601 to 1668 with every number in between used, 68
    /// members, so a value in that range always has a name.
    /// </summary>
    [pbr::OriginalName("GetComChannelDbComChannel")] GetComChannelDbComChannel = 1601,
    [pbr::OriginalName("GetDbComChannel")] GetDbComChannel = 1602,
    [pbr::OriginalName("GetDbComChannelDbDiagServices")] GetDbComChannelDbDiagServices = 1603,
    [pbr::OriginalName("GetDbComChannelDbEnvDataDescs")] GetDbComChannelDbEnvDataDescs = 1604,
    [pbr::OriginalName("GetDbComChannelDbFaultMemories")] GetDbComChannelDbFaultMemories = 1605,
    [pbr::OriginalName("GetDbComChannelDbSubComponents")] GetDbComChannelDbSubComponents = 1606,
    [pbr::OriginalName("GetDbComChannelDbTables")] GetDbComChannelDbTables = 1607,
    [pbr::OriginalName("GetDbComChannelProtocolType")] GetDbComChannelProtocolType = 1608,
    [pbr::OriginalName("GetDbDiagServiceAudienceStates")] GetDbDiagServiceAudienceStates = 1609,
    [pbr::OriginalName("GetDbDiagServiceDbFunctionalClasses")] GetDbDiagServiceDbFunctionalClasses = 1610,
    [pbr::OriginalName("GetDbDiagServiceDbPreConditionStatesBySemantic")] GetDbDiagServiceDbPreConditionStatesBySemantic = 1611,
    [pbr::OriginalName("GetDbDiagServiceDbRequest")] GetDbDiagServiceDbRequest = 1612,
    [pbr::OriginalName("GetDbDiagServiceDbResponses")] GetDbDiagServiceDbResponses = 1613,
    [pbr::OriginalName("GetDbDiagServiceDbSpecialDataGroups")] GetDbDiagServiceDbSpecialDataGroups = 1614,
    [pbr::OriginalName("GetDbDiagServiceDisabledAdditionalAudiences")] GetDbDiagServiceDisabledAdditionalAudiences = 1615,
    [pbr::OriginalName("GetDbDiagServiceEnabledAdditionalAudiences")] GetDbDiagServiceEnabledAdditionalAudiences = 1616,
    [pbr::OriginalName("GetDbDiagServiceIsApiExecutable")] GetDbDiagServiceIsApiExecutable = 1617,
    [pbr::OriginalName("GetDbEcuVariantList")] GetDbEcuVariantList = 1618,
    [pbr::OriginalName("GetDbEnvDataDescCommonDbEnvDatas")] GetDbEnvDataDescCommonDbEnvDatas = 1619,
    [pbr::OriginalName("GetDbEnvDataDescSpecificDbEnvDatas")] GetDbEnvDataDescSpecificDbEnvDatas = 1620,
    [pbr::OriginalName("GetDbFaultMemoryDiagTroubleCodeByTroubleCode")] GetDbFaultMemoryDiagTroubleCodeByTroubleCode = 1621,
    [pbr::OriginalName("GetDbFaultMemoryDiagTroubleCodes")] GetDbFaultMemoryDiagTroubleCodes = 1622,
    [pbr::OriginalName("GetDbMatchingParameterDbResponseParameter")] GetDbMatchingParameterDbResponseParameter = 1623,
    [pbr::OriginalName("GetDbMatchingParameterExpectedValueAsString")] GetDbMatchingParameterExpectedValueAsString = 1624,
    [pbr::OriginalName("GetDbParameterAudienceStates")] GetDbParameterAudienceStates = 1625,
    [pbr::OriginalName("GetDbParameterDisabledAdditionalAudiences")] GetDbParameterDisabledAdditionalAudiences = 1626,
    [pbr::OriginalName("GetDbParameterEnabledAdditionalAudiences")] GetDbParameterEnabledAdditionalAudiences = 1627,
    [pbr::OriginalName("GetDbParameters")] GetDbParameters = 1628,
    [pbr::OriginalName("GetDbParameterKeysAsString")] GetDbParameterKeysAsString = 1629,
    [pbr::OriginalName("GetDbParameterSpecialDataGroups")] GetDbParameterSpecialDataGroups = 1630,
    [pbr::OriginalName("GetDbParameterStructureByKey")] GetDbParameterStructureByKey = 1631,
    [pbr::OriginalName("GetDbParameterTable")] GetDbParameterTable = 1632,
    [pbr::OriginalName("GetDbParameterTableKey")] GetDbParameterTableKey = 1633,
    [pbr::OriginalName("GetDbParameterTableKeyParam")] GetDbParameterTableKeyParam = 1634,
    [pbr::OriginalName("GetDbParameterTableStructParams")] GetDbParameterTableStructParams = 1635,
    [pbr::OriginalName("GetDbParameterTextTableElements")] GetDbParameterTextTableElements = 1636,
    [pbr::OriginalName("GetDbParameterValidInternalIntervals")] GetDbParameterValidInternalIntervals = 1637,
    [pbr::OriginalName("GetDbParameterValidPhysicalIntervals")] GetDbParameterValidPhysicalIntervals = 1638,
    [pbr::OriginalName("GetDbRequestDbParameters")] GetDbRequestDbParameters = 1639,
    [pbr::OriginalName("GetDbRequestDbSpecialDataGroups")] GetDbRequestDbSpecialDataGroups = 1640,
    [pbr::OriginalName("GetDbResponseDbParameters")] GetDbResponseDbParameters = 1641,
    [pbr::OriginalName("GetDbResponseDbSpecialDataGroups")] GetDbResponseDbSpecialDataGroups = 1642,
    [pbr::OriginalName("GetDbSubComponentDbDiagServices")] GetDbSubComponentDbDiagServices = 1643,
    [pbr::OriginalName("GetDbSubComponentDbDiagTroubleCodes")] GetDbSubComponentDbDiagTroubleCodes = 1644,
    [pbr::OriginalName("GetDbSubComponentDbEnvDataDescs")] GetDbSubComponentDbEnvDataDescs = 1645,
    [pbr::OriginalName("GetDbSubComponentDbFaultMemories")] GetDbSubComponentDbFaultMemories = 1646,
    [pbr::OriginalName("GetDbSubComponentDbInParams")] GetDbSubComponentDbInParams = 1647,
    [pbr::OriginalName("GetDbSubComponentDbMatchingParameters")] GetDbSubComponentDbMatchingParameters = 1648,
    [pbr::OriginalName("GetDbSubComponentDbOutParams")] GetDbSubComponentDbOutParams = 1649,
    [pbr::OriginalName("GetDbSubComponentDbResponseParameters")] GetDbSubComponentDbResponseParameters = 1650,
    [pbr::OriginalName("GetDbSubComponentDbTableParameters")] GetDbSubComponentDbTableParameters = 1651,
    [pbr::OriginalName("GetDbSubComponentDbTables")] GetDbSubComponentDbTables = 1652,
    [pbr::OriginalName("GetDbTableParameterKeyAsString")] GetDbTableParameterKeyAsString = 1653,
    [pbr::OriginalName("GetDbParameterLengthKey")] GetDbParameterLengthKey = 1654,
    [pbr::OriginalName("GetDbTableDbTableRows")] GetDbTableDbTableRows = 1655,
    [pbr::OriginalName("GetDbTableDiagComPrimitiveByConnectorSemantic")] GetDbTableDiagComPrimitiveByConnectorSemantic = 1656,
    [pbr::OriginalName("GetDbTableDiagComPrimitives")] GetDbTableDiagComPrimitives = 1657,
    [pbr::OriginalName("GetDbTableKeys")] GetDbTableKeys = 1658,
    [pbr::OriginalName("GetDbTableSpecialDataGroups")] GetDbTableSpecialDataGroups = 1659,
    [pbr::OriginalName("GetDiagServiceDbDiagService")] GetDiagServiceDbDiagService = 1660,
    [pbr::OriginalName("GetParameterDbDiagTroubleCode")] GetParameterDbDiagTroubleCode = 1661,
    [pbr::OriginalName("GetParameterDbParameter")] GetParameterDbParameter = 1662,
    [pbr::OriginalName("GetParameterDecimalPlaces")] GetParameterDecimalPlaces = 1663,
    [pbr::OriginalName("GetParameterDisplayUnitAsString")] GetParameterDisplayUnitAsString = 1664,
    [pbr::OriginalName("GetParameterRadix")] GetParameterRadix = 1665,
    [pbr::OriginalName("GetRequestDbRequest")] GetRequestDbRequest = 1666,
    [pbr::OriginalName("GetResponseDbResponse")] GetResponseDbResponse = 1667,
    [pbr::OriginalName("IsDbDiagServiceRepetitive")] IsDbDiagServiceRepetitive = 1668,
    /// <summary>
    /// The 2100 block covers 2101 to 2124 with no gaps, 24 members.
    /// </summary>
    [pbr::OriginalName("GetListOfValidFlashSessions")] GetListOfValidFlashSessions = 2101,
    [pbr::OriginalName("GetFlashSession")] GetFlashSession = 2102,
    [pbr::OriginalName("GetNumberOfBlocks")] GetNumberOfBlocks = 2103,
    [pbr::OriginalName("GetNumberOfSegments")] GetNumberOfSegments = 2104,
    /// <summary>
    /// The C# member ends in Id while OriginalName ends in ID. Enum.ToString gives
    /// GetLogicalBlockId, but text produced or parsed through protobuf reflection, such as the JSON
    /// formatter, uses GetLogicalBlockID. Matching by string therefore depends on which of the two
    /// produced it.
    /// </summary>
    [pbr::OriginalName("GetLogicalBlockID")] GetLogicalBlockId = 2105,
    [pbr::OriginalName("BlockIsValidForAudience")] BlockIsValidForAudience = 2106,
    [pbr::OriginalName("GetNumberOfOwnIdents")] GetNumberOfOwnIdents = 2107,
    [pbr::OriginalName("GetCompressionEncryption")] GetCompressionEncryption = 2108,
    [pbr::OriginalName("GetNumberOfSecurities")] GetNumberOfSecurities = 2109,
    /// <summary>
    /// This member is the enum constant numbered 2110. Written as CommandTypesPb.GetType, it
    /// denotes that constant, not the object method of the same name.
    /// </summary>
    [pbr::OriginalName("GetType")] GetType = 2110,
    [pbr::OriginalName("GetStartAddress")] GetStartAddress = 2111,
    [pbr::OriginalName("GetCompressedSize")] GetCompressedSize = 2112,
    [pbr::OriginalName("GetUncompressedSize")] GetUncompressedSize = 2113,
    [pbr::OriginalName("GetSignature")] GetSignature = 2114,
    [pbr::OriginalName("GetValidity")] GetValidity = 2115,
    [pbr::OriginalName("GetChecksum")] GetChecksum = 2116,
    [pbr::OriginalName("GetSecurityMethod")] GetSecurityMethod = 2117,
    [pbr::OriginalName("GetOwnIdentFromEcu")] GetOwnIdentFromEcu = 2118,
    [pbr::OriginalName("GetOwnIdent")] GetOwnIdent = 2119,
    [pbr::OriginalName("GetDownloadData")] GetDownloadData = 2120,
    [pbr::OriginalName("SetFlashSession")] SetFlashSession = 2121,
    [pbr::OriginalName("CreateFlashJob")] CreateFlashJob = 2122,
    [pbr::OriginalName("CreateFlashJobByName")] CreateFlashJobByName = 2123,
    [pbr::OriginalName("CreateFlashJobBySemantic")] CreateFlashJobBySemantic = 2124,
    /// <summary>
    /// The 2300 block covers 2301 to 2316 with no gaps, 16 members.
    /// </summary>
    [pbr::OriginalName("ActivateEthernet")] ActivateEthernet = 2301,
    [pbr::OriginalName("ConnectComInterface")] ConnectComInterface = 2302,
    [pbr::OriginalName("DeactivateEthernet")] DeactivateEthernet = 2303,
    [pbr::OriginalName("CreateComChannelFromComInterface")] CreateComChannelFromComInterface = 2304,
    [pbr::OriginalName("GetBatteryVoltageFromComInterface")] GetBatteryVoltageFromComInterface = 2305,
    [pbr::OriginalName("GetComChannelFromComInterface")] GetComChannelFromComInterface = 2306,
    [pbr::OriginalName("GetComInterface")] GetComInterface = 2307,
    [pbr::OriginalName("GetComInterfaceNameList")] GetComInterfaceNameList = 2308,
    [pbr::OriginalName("GetComInterfaceNameListFromEthernet")] GetComInterfaceNameListFromEthernet = 2309,
    [pbr::OriginalName("GetComInterfaceProperties")] GetComInterfaceProperties = 2310,
    [pbr::OriginalName("GetComInterfaceResourceNameList")] GetComInterfaceResourceNameList = 2311,
    [pbr::OriginalName("GetDefaultComInterfaceName")] GetDefaultComInterfaceName = 2312,
    [pbr::OriginalName("GetIgnitionStateFromComInterface")] GetIgnitionStateFromComInterface = 2313,
    [pbr::OriginalName("IsEthernetActivated")] IsEthernetActivated = 2314,
    [pbr::OriginalName("IsInterfaceConnected")] IsInterfaceConnected = 2315,
    [pbr::OriginalName("CloseComInterface")] CloseComInterface = 2316,
    /// <summary>
    /// The 2500 block starts at 2505, with nothing numbered 2500 to 2504, and runs to 2517 without
    /// gaps, 13 members.
    /// </summary>
    [pbr::OriginalName("CreateResult")] CreateResult = 2505,
    [pbr::OriginalName("CreateResponse")] CreateResponse = 2506,
    [pbr::OriginalName("AddBranchByIndex")] AddBranchByIndex = 2507,
    [pbr::OriginalName("AddBranchByName")] AddBranchByName = 2508,
    [pbr::OriginalName("AddBranchByValue")] AddBranchByValue = 2509,
    [pbr::OriginalName("AddEnvDataByDtc")] AddEnvDataByDtc = 2510,
    [pbr::OriginalName("AddElement")] AddElement = 2511,
    [pbr::OriginalName("GetJobInfo")] GetJobInfo = 2512,
    [pbr::OriginalName("GetJobProgress")] GetJobProgress = 2513,
    [pbr::OriginalName("SendFinalResult")] SendFinalResult = 2514,
    [pbr::OriginalName("SendIntermediateResult")] SendIntermediateResult = 2515,
    [pbr::OriginalName("SetJobInfo")] SetJobInfo = 2516,
    [pbr::OriginalName("SetProgressInfo")] SetProgressInfo = 2517,
    /// <summary>
    /// Three consecutive members, 2551 to 2553, form their own small block between 2517 and 2651.
    /// </summary>
    [pbr::OriginalName("GetDbComChannelDbComChannelsOfGateways")] GetDbComChannelDbComChannelsOfGateways = 2551,
    [pbr::OriginalName("GetDbComChannelGatewayMode")] GetDbComChannelGatewayMode = 2552,
    [pbr::OriginalName("IsDbComChannelAccessedViaGateway")] IsDbComChannelAccessedViaGateway = 2553,
    /// <summary>
    /// The 2650 block covers 2651 to 2661 with no gaps, eleven members.
    /// </summary>
    [pbr::OriginalName("GetDbComChannelDbConfigurationDatas")] GetDbComChannelDbConfigurationDatas = 2651,
    [pbr::OriginalName("GetDbConfigurationDataDbConfigurationRecords")] GetDbConfigurationDataDbConfigurationRecords = 2652,
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordByDataId")] GetDbConfigurationRecordDbDataRecordByDataId = 2653,
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordByKey")] GetDbConfigurationRecordDbDataRecordByKey = 2654,
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordByName")] GetDbConfigurationRecordDbDataRecordByName = 2655,
    /// <summary>
    /// As with GetLogicalBlockID, the schema name ends in DataIDs while the C# member ends in
    /// DataIds. Reflection-based text uses the first spelling, and Enum.ToString the second.
    /// </summary>
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordDataIDs")] GetDbConfigurationRecordDbDataRecordDataIds = 2656,
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordKeys")] GetDbConfigurationRecordDbDataRecordKeys = 2657,
    [pbr::OriginalName("GetDbConfigurationRecordDbDataRecordNames")] GetDbConfigurationRecordDbDataRecordNames = 2658,
    [pbr::OriginalName("GetDbConfigurationRecordDbOptionItems")] GetDbConfigurationRecordDbOptionItems = 2659,
    [pbr::OriginalName("GetReadConfigurationServices")] GetReadConfigurationServices = 2660,
    [pbr::OriginalName("GetWriteConfigurationServices")] GetWriteConfigurationServices = 2661,
    /// <summary>
    /// The 2750 block covers 2751 to 2755 with no gaps, five members.
    /// </summary>
    [pbr::OriginalName("SetActiveFile")] SetActiveFile = 2751,
    [pbr::OriginalName("GetActiveFileName")] GetActiveFileName = 2752,
    [pbr::OriginalName("GetFlashDataFileNames")] GetFlashDataFileNames = 2753,
    [pbr::OriginalName("GetOwnIdentFromComChannel")] GetOwnIdentFromComChannel = 2754,
    [pbr::OriginalName("IsLateBound")] IsLateBound = 2755,
    /// <summary>
    /// Only two members, 3001 and 3002, are numbered in the 3000s.
    /// </summary>
    [pbr::OriginalName("StartBusMonitoring")] StartBusMonitoring = 3001,
    [pbr::OriginalName("StopBusMonitoring")] StopBusMonitoring = 3002,
    /// <summary>
    /// The values 5000 to 5004 are On-prefixed members numbered apart from every other block. Like
    /// the rest, they travel as two-byte varints because each is between 128 and 16383.
    /// </summary>
    [pbr::OriginalName("OnPrimitiveTerminated")] OnPrimitiveTerminated = 5000,
    [pbr::OriginalName("OnPrimitiveHasResult")] OnPrimitiveHasResult = 5001,
    [pbr::OriginalName("OnMonitoringFramesReady")] OnMonitoringFramesReady = 5002,
    [pbr::OriginalName("OnPrimitiveBufferHasResult")] OnPrimitiveBufferHasResult = 5003,
    [pbr::OriginalName("OnMonitoringFramesBufferHasData")] OnMonitoringFramesBufferHasData = 5004,
    /// <summary>
    /// 7000 is the highest value in the enum and stands alone. It still fits in a two-byte varint,
    /// since two bytes reach up to 16383.
    /// </summary>
    [pbr::OriginalName("CheckActivationKey")] CheckActivationKey = 7000,
  }

  #endregion

}

#endregion Designer generated code
