/*
 * Defines the shared vocabulary of the OTX diag API: explicitly numbered enums for audiences,
 * channel and response states, data and parameter types, and exception kinds, plus read-only
 * interfaces for the objects the API hands out and takes back. The API surface passes these
 * objects in and out; the database interfaces link upward through back-pointers, while the
 * parameter interfaces form an ownership chain through Owner. All enum values are fixed integers,
 * so renumbering changes what any stored or transmitted integer means.
 */
namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// SUPPLIER is 0, so default(OtxAudiences) is SUPPLIER; it is also the default audience of
	/// IFlash.GetListOfValidFlashSessions.
	/// </summary>
	public enum OtxAudiences
	{
		SUPPLIER = 0,
		DEVELOPMENT = 1,
		MANUFACTURING = 2,
		AFTERSALES = 3,
		AFTERMARKET = 4,
	}

	public enum OtxBusMonitorModes
	{
		MONITORING = 0,
		MONITORING_AND_TRACING = 1,
		TRACING = 2,
	}

	public enum OtxComChannelCategories
	{
		BASE_VARIANT = 0,
		FUNCTIONAL_GROUP = 1,
		PROTOCOL = 2,
	}

	/// <summary>
	/// Members are numbered alphabetically, not by lifecycle, so comparisons such as state &lt;
	/// ONLINE do not express channel progress.
	/// </summary>
	public enum OtxComChannelStates
	{
		COMMUNICATION = 0,
		CREATED = 1,
		OFFLINE = 2,
		ONLINE = 3,
	}

	public enum OtxConnectionStates
	{
		AVAILABLE = 0,
		CONNECTED = 1,
		NOT_AVAILABLE = 2,
	}

	/// <summary>
	/// UPLOAD is 0, so an unassigned direction means upload.
	/// </summary>
	public enum OtxDirections
	{
		UPLOAD = 0,
		DOWNLOAD = 1,
	}

	/// <summary>
	/// Numbers are grouped with gaps (0–5, 20–27, 30, 35–36, 40–42, 45–49), so the values cannot be
	/// iterated as a contiguous range, and an arbitrary integer cast to this type may name no
	/// member.
	/// </summary>
	public enum OtxExceptionType
	{
		UnknownException = 0,
		InvalidReferenceException = 1,
		OutOfBoundsException = 2,
		TypeMismatchException = 3,
		NotImplementedException = 4,
		InvalidLicenseException = 5,
		DiagComException = 20,
		AmbiguousSemanticException = 21,
		IncompleteParameterizationException = 22,
		InvalidStateException = 23,
		LossOfComException = 24,
		UnknownComChannelException = 25,
		UnknownResponseException = 26,
		UnknownTargetException = 27,
		DiagComPlusException = 30,
		DiagConfigurationException = 35,
		ProjectChangeException = 36,
		DiagDataBrowsingPlusException = 40,
		InvalidTypeException = 41,
		NotSupportedException = 42,
		ComInterfaceException = 45,
		ActivateEthernetException = 46,
		IgnitionStateException = 47,
		NoDefaultComInterfaceException = 48,
		NotConnectedException = 49,
	}

	public enum OtxFlashFileFormats
	{
		BINARY = 0,
		INTEL = 1,
		SREC = 2,
	}

	public enum OtxGatewayModes
	{
		NO_GATEWAY = 0,
		TRANSPARENT_GATEWAY = 1,
		VISIBLE_GATEWAY = 2,
	}

	/// <summary>
	/// POSITIVE is 0 here but 2 in OtxResponseStates and 7 in OtxResultStates, so convert between
	/// these enums by name, never by casting the integer.
	/// </summary>
	public enum OtxJobResponseStates
	{
		POSITIVE = 0,
		NEGATIVE = 1,
	}

	/// <summary>
	/// Declaration order differs from numeric order (A_BOOLEAN is 19 and listed third), values 1–28
	/// plus 255 are used, and 0 is unnamed, so an unset field of this type holds 0 and prints as
	/// "0" rather than a member name.
	/// </summary>
	public enum OtxMcdDataTypes
	{
		A_ASCIISTRING = 1,
		A_BITFIELD = 2,
		A_BOOLEAN = 19,
		A_BYTEFIELD = 3,
		A_FLOAT32 = 4,
		A_FLOAT64 = 5,
		A_INT16 = 6,
		A_INT32 = 7,
		A_INT64 = 8,
		A_INT8 = 9,
		A_UINT16 = 10,
		A_UINT32 = 11,
		A_UINT64 = 12,
		A_UINT8 = 13,
		A_UNICODE2STRING = 14,
		DTC = 20,
		END_OF_PDU = 22,
		ENVDATA = 21,
		ENVDATADESC = 24,
		FIELD = 15,
		KEY = 25,
		LENGTHKEY = 26,
		MULTIPLEXER = 16,
		NO_TYPE = 255,
		STRUCT_FIELD = 28,
		STRUCTURE = 17,
		TABLE = 23,
		TABLE_ROW = 27,
		TEXTTABLE = 18,
	}

	/// <summary>
	/// Values run 28673–28681 and 28688–28691 with a gap between them; 0 is not a member, so
	/// default(OtxMcdParameterTypes) matches no named type.
	/// </summary>
	public enum OtxMcdParameterTypes
	{
		CODED_CONST         = 28675,
		DYNAMIC             = 28680,
		GENERATED           = 28690,
		LENGTH_KEY          = 28677,
		MATCHING_REQUEST_PARAM = 28678,
		NRC_CONST           = 28691,
		PHYS_CONST          = 28676,
		RESERVED            = 28674,
		SYSTEM                 = 28679,
		TABLE_ENTRY         = 28689,
		TABLE_KEY           = 28681,
		TABLE_STRUCT        = 28688,
		VALUE               = 28673,
	}

	public enum OtxMcdResponseTypes
	{
		GLOBAL_NEG_RESPONSE = 0,
		LOCAL_NEG_RESPONSE = 1,
		POSITIVE_RESPONSE = 2,
	}

	/// <summary>
	/// Numbering is unrelated to OtxJobResponseStates: NEGATIVE is 3 here and 1 there.
	/// </summary>
	public enum OtxResponseStates
	{
		FAILED = 0,
		INVALID = 1,
		POSITIVE = 2,
		NEGATIVE = 3,
	}

	/// <summary>
	/// The ALL_ variants occupy 0–3 and the single-state variants 4–7, so a single-state value is
	/// never equal to its ALL_ counterpart.
	/// </summary>
	public enum OtxResultStates
	{
		ALL_INVALID = 0,
		ALL_NEGATIVE = 1,
		ALL_POSITIVE = 2,
		ALL_FAILED = 3,
		FAILED = 4,
		INVALID = 5,
		NEGATIVE = 6,
		POSITIVE = 7,
	}

	/// <summary>
	/// REQUEST_AND_RESPONSE (1) is the default result type of IJob.CreateResult.
	/// </summary>
	public enum OtxResultTypes
	{
		REQUEST = 0,
		REQUEST_AND_RESPONSE = 1,
		RESPONSE = 2,
	}

	/// <summary>
	/// Members are numbered alphabetically, so the number is no severity ranking: WARNING is 4 and
	/// ERROR is 0. ERROR is the default severity of IJob.CreateResult.
	/// </summary>
	public enum OtxSeverityTypes
	{
		ERROR = 0,
		FATAL_ERROR = 1,
		MESSAGE = 2,
		TERMINATE = 3,
		WARNING = 4,
	}

	/// <summary>
	/// Only a numeric handle is exposed; MonitoringFramesReadyHandler passes this object to
	/// identify which monitor has frames.
	/// </summary>
	public interface IOtxBusMonitor
	{
		long Handle { get; }
	}

	/// <summary>
	/// Handle identifies the runtime channel; ShortName and LongName are descriptive only.
	/// </summary>
	public interface IOtxComChannel
	{
		long Handle { get; }

		string ShortName { get; }

		string LongName { get; }
	}

	public interface IOtxComInterface
	{
		string ShortName { get; }

		string LongName { get; }
	}

	/// <summary>
	/// Database description of a parameter, read-only; it inherits naming and identity from
	/// IOtxDbObject.
	/// </summary>
	public interface IOtxDbParameter : IOtxDbObject
	{
		int BitLength { get; }

		/// <summary>
		/// BitPos is uint while the other positions and lengths are int, so mixing them in
		/// arithmetic needs a conversion.
		/// </summary>
		uint BitPos { get; }

		int ByteLength { get; }

		int BytePos { get; }

		string CodedDefaultValue { get; }

		OtxMcdDataTypes DataType { get; }

		int DecimalPlaces { get; }

		string DefaultValue { get; }

		int DisplayLevel { get; }

		OtxMcdParameterTypes MCDParameterType { get; }

		int MaxLength { get; }

		int MinLength { get; }

		int ODXBytePos { get; }

		int Radix { get; }

		string Semantic { get; }

		string Unit { get; }

		bool IsConstant { get; }

		bool IsVariableLength { get; }

		int MaxNumberOfItems { get; }

		List<long> NrcConstValues { get; }
	}

	public interface IOtxDiagService
	{
		long Handle { get; }

		string ShortName { get; }

		string LongName { get; }
	}

	/// <summary>
	/// A parameter is itself a container, so nested structures are built from parameters whose
	/// Owner points to the enclosing container.
	/// </summary>
	public interface IOtxParameter : IOtxParameterContainer
	{
		string Path { get; }

		string ShortName { get; }

		string LongName { get; }

		string LongNameId { get; }

		string Semantic { get; }

		OtxMcdDataTypes DataType { get; }

		OtxMcdParameterTypes McdParameterType { get; }

		string ValueAsString { get; }

		string ErrorMessage { get; }

		int ErrorCode { get; }

		IOtxValue Value { get; }

		bool IsResponseParameter { get; }

		int Radix { get; }

		string Unit { get; }

		int DecimalPlaces { get; }
	}

	/// <summary>
	/// Owner gives the upward link that lets code walk from a parameter to its enclosing
	/// containers.
	/// </summary>
	public interface IOtxParameterContainer
	{
		IOtxParameterContainer Owner { get; }
	}

	/// <summary>
	/// Requests and responses are both messages and parameter containers, so they can be the Owner
	/// of parameters.
	/// </summary>
	public interface IOtxRequest : IOtxMessage, IOtxParameterContainer
	{
		string ShortName { get; }

		string LongName { get; }
	}

	public interface IOtxRequestParameter
	{
		string Path { get; }

		IOtxValue Value { get; }
	}

	/// <summary>
	/// No enumerator is exposed; callers iterate using Count together with GetItemByIndex.
	/// </summary>
	public interface IOtxRequestParameters
	{
		int Count { get; }

		void Add(IOtxRequestParameter requestParameter);

		IOtxRequestParameter GetItemByIndex(int index);
	}

	public interface IOtxResponse : IOtxMessage, IOtxParameterContainer
	{
		string ShortName { get; }

		string LongName { get; }

		int ErrorCode { get; }

		string ErrorMessage { get; }

		OtxResponseStates ResponseState { get; }
	}

	public interface IOtxResponseParameter
	{
		string Path { get; }

		IOtxValue Value { get; }
	}

	public interface IOtxResponseParameters
	{
		string Name { get; }

		int Count { get; }

		void Add(IOtxResponseParameter responseParameter);

		IOtxResponseParameter GetItemByIndex(int index);
	}

	public interface IOtxResult
	{
		int ErrorCode { get; }

		string ErrorMessage { get; }
	}

	/// <summary>
	/// ParameterValue is typed object, so callers cast according to the owning parameter's
	/// DataType; ValueAsString gives a text form.
	/// </summary>
	public interface IOtxValue
	{
		string ValueAsString { get; }

		object ParameterValue { get; }
	}

	/// <summary>
	/// Frame data is read through methods rather than properties; the timestamp and address are
	/// long.
	/// </summary>
	public interface IOtxBusFrame
	{
		long GetAddress();

		string GetBusFrameAsString();

		string GetBusFrameData();

		long GetBusFrameTimestamp();

		string GetBusFrameType();
	}

	public interface IOtxDbComChannel : IOtxDbObject
	{
		string EcuVariantName { get; }
	}

	/// <summary>
	/// DbComChannel is the back-pointer to the channel that
	/// IEcuConfiguration.GetDbComChannelDbConfigurationDatas navigates down from.
	/// </summary>
	public interface IOtxDbConfigurationData : IOtxDbObject
	{
		IOtxDbComChannel DbComChannel { get; }
	}

	/// <summary>
	/// Points back to its configuration data, completing the chain channel, data, record.
	/// </summary>
	public interface IOtxDbConfigurationRecord : IOtxDbObject
	{
		IOtxDbConfigurationData DbConfigurationData { get; }
	}

	/// <summary>
	/// Records sit at the bottom of the chain and can be found by DataId or Key through
	/// IEcuConfiguration lookups.
	/// </summary>
	public interface IOtxDbDataRecord : IOtxDbObject
	{
		IOtxDbConfigurationRecord DbConfigurationRecord { get; }

		string DataId { get; }

		string Key { get; }
	}

	public interface IOtxDbDiagService : IOtxDbObject
	{
		string Semantic { get; }

		IOtxDbComChannel DbComChannel { get; }
	}

	public interface IOtxDbDiagTroubleCode : IOtxDbObject
	{
		int Level { get; }

		int Code { get; }

		string TextID { get; }

		string DisplayTroubleCode { get; }

		string DTCText { get; }

		List<IOtxDbSpecialDataGroup> SpecialDataGroups { get; }
	}

	public interface IOtxDbEnvDataDesc : IOtxDbObject
	{
		IOtxDbComChannel DbComChannel { get; }

		IOtxDbSubComponent DbSubComponent { get; }
	}

	public interface IOtxDbFaultMemory : IOtxDbObject
	{
		IOtxDbComChannel DbComChannel { get; }

		string Identifier { get; }

		string EcuVariantName { get; }
	}

	/// <summary>
	/// Holds the same fields that the IEcuConfiguration GetDbItemValue methods return one at a
	/// time.
	/// </summary>
	public interface IOtxDbItemValue
	{
		string Key { get; }

		string Meaning { get; }

		string MeaningId { get; }

		string PhysicalConstantValueAsString { get; }

		string Rule { get; }
	}

	public interface IOtxDbMatchingParameter
	{
		string Path { get; }

		IOtxDbSubComponent DbSubComponent { get; }
	}

	/// <summary>
	/// Common identity and text members shared by the database interfaces that extend it;
	/// ObjectType is int here.
	/// </summary>
	public interface IOtxDbObject
	{
		string ShortName { get; }

		string LongName { get; }

		string Description { get; }

		string DescriptionID { get; }

		string LongNameID { get; }

		string UniqueObjectIdentifier { get; }

		int ObjectType { get; }
	}

	/// <summary>
	/// Repeats the IOtxDbObject members without extending it, and ObjectType is long rather than
	/// int, so an option item cannot be passed where IOtxDbObject is expected.
	/// </summary>
	public interface IOtxDbOptionItem
	{
		string ShortName { get; }

		string LongName { get; }

		string Description { get; }

		string DescriptionID { get; }

		string LongNameID { get; }

		string UniqueObjectIdentifier { get; }

		/// <summary>
		/// long here versus int in IOtxDbObject; convert explicitly when comparing the two.
		/// </summary>
		long ObjectType { get; }

		long BitLength { get; }

		long BitPosition { get; }

		long BytePosition { get; }

		long DecimalPlaces { get; }

		IOtxInterval Interval { get; }

		OtxMcdDataTypes DataType { get; }

		string Semantic { get; }

		string UnitAsString { get; }

		string PhysicalDefaultValueAsString { get; }

		string ReadAudienceState { get; }

		string WriteAudienceState { get; }

		List<IOtxDbItemValue> DbItemValue { get; }

		List<IOtxTextTableElement> TextTableElement { get; }

		bool IsComplex { get; }
	}

	public interface IOtxDbRequest : IOtxDbObject
	{
		int PDUMaxLength { get; }

		int PDUMinLength { get; }

		byte[] DefaultPDU { get; }

		IOtxDbDiagService DbDiagService { get; }
	}

	public interface IOtxDbResponse : IOtxDbObject
	{
		int ResponseType { get; }

		IOtxDbDiagService DbDiagService { get; }
	}

	public interface IOtxDbSpecialData
	{
		IOtxDbSpecialDataGroup DataGroup { get; }

		IOtxDbSpecialDataElement DataElement { get; }
	}

	public interface IOtxDbSpecialDataElement
	{
		string Content { get; }

		string SemanticInformation { get; }

		string TextId { get; }
	}

	public interface IOtxDbSpecialDataGroup
	{
		string Caption { get; }

		string SemanticInformation { get; }

		List<IOtxDbSpecialData> DbSpecialData { get; }
	}

	public interface IOtxDbSubComponent : IOtxDbObject
	{
		string Semantic { get; }

		IOtxDbComChannel DbComChannel { get; }
	}

	public interface IOtxDbTable : IOtxDbObject
	{
		string Semantic { get; }

		IOtxDbComChannel DbComChannel { get; }

		IOtxDbParameter DbParameter { get; }
	}

	public interface IOtxFlashJob
	{
		long Handle { get; }

		string ShortName { get; }

		string LongName { get; }
	}

	/// <summary>
	/// Priority is int while IFlash.GetSessionPriority returns long, so the two widen without loss.
	/// </summary>
	public interface IOtxFlashSession
	{
		string SessionId { get; }

		string FlashKey { get; }

		string Identifier { get; }

		int Priority { get; }

		bool IsDownload { get; }
	}

	/// <summary>
	/// Limits and their types are strings, so numeric comparison needs parsing according to the
	/// item's data type.
	/// </summary>
	public interface IOtxInterval
	{
		string LowerLimit { get; }

		string LowerLimitType { get; }

		string UpperLimit { get; }

		string UpperLimitType { get; }
	}

	/// <summary>
	/// Empty marker interface used to group requests and responses.
	/// </summary>
	public interface IOtxMessage
	{
	}

	public interface IOtxTextTableElement
	{
		IOtxInterval Interval { get; }

		string LongName { get; }

		string LongNameId { get; }
	}
}
