using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	/// <summary>
	/// Interface IDiagDataBrowsingPlus
	/// Extension of OtxDiagApi::IDiagDataBrowsing
	/// The OTX interpreter has to implement both interfaces, IDiagDataBrowsing (the official API)
	/// and IDiagDataBrowsingPlus (the extended API).
	/// </summary>
	public interface IDiagDataBrowsingPlus
	{
		/// <summary>
		/// Gets a list of names of available ECU variants.
		/// </summary>
		/// <param name="identifier"> Unique identifier.</param>
		/// <returns>only the name of the ECU, if it is a normal or gateway ECU, or
		/// name of the ECU and ECU Variant, if it is an ECU Variant </returns>
		List<string> GetDbEcuVariantList(string identifier);

		/// <summary>
		/// Get the communication channel with the given identifier
		/// </summary>
		/// <param name="identifier"> The name of the communication channel in the include file and the comparam file </param>
		/// <param name="ecuVariantName"> Optional parameter. If not set, return the first com channel in database. </param>
		/// <returns> The DbComChannel </returns>
		IOtxDbComChannel GetDbComChannel(string identifier, string ecuVariantName = null);

		/// <summary>
		/// Retrieve all DbDiagServices available along with this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>List of all available IOtxDbDiagService Objects</returns>
		List<IOtxDbDiagService> GetDbComChannelDbDiagServices(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Retrieve the corresponding IOtxDbComChannel instance of the given OtxComChannel
		/// </summary>
		IOtxDbComChannel GetComChannelDbComChannel(IOtxComChannel comChannel);

		/// <summary>
		/// Retrieve all DbEnvDataDescs available along with this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>List of all available IOtxDbEnvDataDesc Objects</returns>
		List<IOtxDbEnvDataDesc> GetDbComChannelDbEnvDataDescs(IOtxDbComChannel dbComChannel);


		/// <summary>
		/// Retrieve all DbFaultMemories available along with this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>List of all available IOtxDbFaultMemory Objects</returns>
		List<IOtxDbFaultMemory> GetDbComChannelDbFaultMemories(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Retrieve all DbSubComponents available along with this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>List of all available IOtxDbSubComponent Objects</returns>
		List<IOtxDbSubComponent> GetDbComChannelDbSubComponents(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Retrieve all DbTables available along with this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>List of all available IOtxDbTable Objects</returns>
		List<IOtxDbTable> GetDbComChannelDbTables(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Retrieve the CP_ProtocolType parameter of this IOtxDbComChannel
		/// </summary>
		/// <param name="dbComChannel">Ref to a IOtxDbComChannel Object</param>
		/// <returns>CP_ProtocolType</returns>
		string GetDbComChannelProtocolType(IOtxDbComChannel dbComChannel);

		/// <summary>
		/// Retrieve the corresponding IOtxDbDiagService instance of the given IOtxDiagService
		/// </summary>
		/// <returns>IOtxDbDiagService</returns>
		IOtxDbDiagService GetDiagServiceDbDiagService(IOtxDiagService diagService);

		/// <summary>
		/// Retrieve all audience states of a DbDiagService object
		/// </summary>
		/// <param name="dbDiagService">ref to a IOtxDbDiagService object</param>
		/// <returns>List of all audience states</returns>
		List<string> GetDbDiagServiceAudienceStates(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Retrieve all functional classes of a DbDiagService object
		/// </summary>
		/// <param name="dbDiagService">ref to a IOtxDbDiagService object</param>
		/// <returns>List of all functional classes</returns>
		List<string> GetDbDiagServiceDbFunctionalClasses(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Retrieve all the DbPreConditionStates of a DbDiagService object with a given semantic
		/// </summary>
		/// <param name="dbDiagService">Ref to an IOtxDbDiagService object</param>
		/// <param name="semantic">the semantic information</param>
		/// <returns>All DbPreConditionStates of a DbDiagService object with the given semantic</returns>
		List<string> GetDbDiagServiceDbPreConditionStatesBySemantic(IOtxDbDiagService dbDiagService, string semantic);

		/// <summary>
		/// Get the corresponding request for the given dbDiagService object
		/// </summary>
		/// <param name="dbDiagService">The given dbDiagService references an interface IOtxDbDiagService</param>
		/// <returns>Request associated with the given dbDiagService</returns>
		IOtxDbRequest GetDbDiagServiceDbRequest(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Returns all responses for the given dbDiagService obect
		/// </summary>
		List<IOtxDbResponse> GetDbDiagServiceDbResponses(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbDiagService object
		/// </summary>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbDiagServiceDbSpecialDataGroups(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Retrieve all disabled additional audiences of a DbDiagService object
		/// </summary>
		/// <param name="dbDiagService">ref to a IOtxDbDiagService object</param>
		/// <returns>List of all disabled additional audiences</returns>
		List<string> GetDbDiagServiceDisabledAdditionalAudiences(IOtxDbDiagService dbDiagService);
		
		/// <summary>
		/// Retrieve all enabled additional audiences of a DbDiagService object
		/// </summary>
		/// <param name="dbDiagService">ref to a IOtxDbDiagService object</param>
		/// <returns>List of all enabled additional audiences</returns>
		List<string> GetDbDiagServiceEnabledAdditionalAudiences(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Get the api executable of the given diag service
		/// CP_ApiExecutable (optional, not available in ODX)
		/// </summary>
		/// <param name="dbDiagService">The DbDiagService</param>
		/// <returns>True if the corresponding diag service is the diagnostic API executable</returns>
		bool GetDbDiagServiceIsApiExecutable(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Get the semantic information of the given diag service, if available
		/// (CP_Semantic, Optional, not available in ODX)
		/// </summary>
		/// <param name="dbDiagService">The DbDiagService</param>
		/// <returns>Semantic of the diag service</returns>
		string GetDbDiagServiceSemantic(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Get the trouble code for display purpose as recorded in the electronic parameter database.
		/// CP_DisplayTroubleCode
		/// </summary>
		/// <param name="dbDiagTroubleCode">Database diag trouble code</param>
		/// <returns>Display trouble code</returns>
		string GetDbDiagTroubleCodeDisplayTroubleCode(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Get the description of the trouble code as recorded in the electronic parameter database.
		/// CP_DtcText
		/// </summary>
		/// <param name="dbDiagTroubleCode">Database diag trouble code</param>
		/// <returns>Description of the troucle code</returns>
		string GetDbDiagTroubleCodeDTCText(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Get the trouble code's hierarchy level as recorded in the electronic parameter database (expert layer use case)
		/// </summary>
		/// <param name="dbDiagTroubleCode">Database diag trouble code</param>
		/// <returns>Hierarchy level of the trouble code</returns>
		long GetDbDiagTroubleCodeLevel(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbDiagTroubleCode object
		/// </summary>
		/// <param name="dbDiagTroubleCode">Database diag trouble code</param>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbDiagTroubleCodeSpecialDataGroups(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Get the trouble code reference to a textual description of the trouble code.
		/// CP_DtcTextId
		/// </summary>
		/// <param name="dbDiagTroubleCode">Database diag trouble code</param>
		/// <returns>Reference to the text</returns>
		string GetDbDiagTroubleCodeTextId(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Returns the trouble code of the DiagTroubleCode object
		/// </summary>
		long GetDbDiagTroubleCodeTroubleCode(IOtxDbDiagTroubleCode dbDiagTroubleCode);

		/// <summary>
		/// Retrieve all IOtxDbParameter from IOtxDbEnvDataDescs
		/// </summary>
		/// <returns>List of IOtxDbParameter</returns>
		List<IOtxDbParameter> GetDbEnvDataDescCommonDbEnvDatas(IOtxDbEnvDataDesc dbEnvDataDesc);

		/// <summary>
		/// Retrieve all IOtxDbParameter from IOtxDbEnvDataDescSpecific
		/// </summary>
		/// <returns>List of IOtxDbParameter</returns>
		List<IOtxDbParameter> GetDbEnvDataDescSpecificDbEnvDatas(IOtxDbEnvDataDesc dbEnvDataDesc, int troubleCode);

		/// <summary>
		/// Retrieve trouble code by dtc value
		/// </summary>
		/// <returns>Database diag trouble code with referenced trouble code</returns>
		IOtxDbDiagTroubleCode GetDbFaultMemoryDiagTroubleCodeByTroubleCode(IOtxDbFaultMemory dbFaultMemory, int troubleCode);

		/// <summary>
		/// Retrieve all IOtxDbDiagTroubleCode from IOtxDbFaultMemories
		/// </summary>
		/// <returns>List of IOtxDbDiagTroubleCode</returns>
		List<IOtxDbDiagTroubleCode> GetDbFaultMemoryDiagTroubleCodes(IOtxDbFaultMemory dbFaultMemory);

		/// <summary>
		/// Retrieve the referenced parameter of a DbMatchingParameter object
		/// </summary>
		/// <param name="dbMatchingParameter">The DbMatchingParameter object</param>
		/// <returns>The referenced parameter</returns>
		IOtxDbParameter GetDbMatchingParameterDbResponseParameter(IOtxDbMatchingParameter dbMatchingParameter);
			
		/// <summary>
		/// Get the expected value of the referenced parameter of a DbMatchingParameter object.
		/// </summary>
		/// <param name="dbMatchingParameter"> The DbMatchingParameter object</param>
		/// <returns>The expected value as string</returns>
		string GetDbMatchingParameterExpectedValueAsString(IOtxDbMatchingParameter dbMatchingParameter);

		/// <summary>
		/// Get the description of a DbObject
		/// CP_Description
		/// </summary>
		/// <param name="dbObject"> The DbObject</param>
		/// <returns> Description </returns>
		string GetDbObjectDescription(IOtxDbObject dbObject);

		/// <summary>
		/// Returns the predicate for identification of the description of the IOtxDbObject.
		/// CP_DescriptionID
		/// </summary>
		string GetDbObjectDescriptionID(IOtxDbObject dbObject);

		/// <summary>
		/// Get the long name of a DbObject
		/// CP_LongName
		/// </summary>
		/// <param name="dbObject"> The DbObject</param>
		/// <returns>Long name</returns>
		string GetDbObjectLongName(IOtxDbObject dbObject);

		/// <summary>
		/// Get the predicate, that identifies the long name of the DbObject.
		/// CP_LongNameID
		/// </summary>
		/// <param name="dbObject">The DbObject</param>
		/// <returns>Name</returns>
		string GetDbObjectLongNameID(IOtxDbObject dbObject);

		/// <summary>
		/// Get the shortname of a DbObject
		/// CP_ShortName
		/// </summary>
		/// <param name="dbObject">The DbObject</param>
		/// <returns>Short name</returns>
		string GetDbObjectShortName(IOtxDbObject dbObject);

		/// <summary>
		/// Returns the type of the otx database object as string
		/// </summary>
		/// <param name="dbObject">Database object</param>
		/// <returns>Type as string</returns>
		string GetDbObjectTypeAsString(IOtxDbObject dbObject);

		/// <summary>
		/// Timestamp is not ISO-conformed! So we pass it seperately.
		/// Additionally ODX-DTD: "ECU-VARIANT-PATTERN" specifies that section SHOULD use UUID.
		/// CP_UniqueObjectIdentifier
		/// </summary>
		/// <param name="dbObject">Database object</param>
		/// <returns>Unique Id</returns>
		string GetDbObjectUniqueObjectIdentifier(IOtxDbObject dbObject);

		/// <summary>
		/// Retrieve the DbParameter from a structure by the searched key
		/// </summary>
		/// <param name="dbParameter">The Struct DbParameter</param>
		/// <param name="key">The searched key</param>
		/// <returns>List of DbParameter</returns>
		List<IOtxDbParameter> GetDbParameterStructureByKey(IOtxDbParameter dbParameter, string key);

		/// <summary>
		///  Get all audience states of a DbParameter object
		/// </summary>
		/// <param name="dbParameter">Ref to a IOtxDbParameter object</param>
		/// <returns>List of all audience states</returns>
		List<string> GetDbParameterAudienceStates(IOtxDbParameter dbParameter);

		/// <summary>
		/// Get the bit length of the given parameter
		/// CP_BitLength (specific mandantory for param types: bit_field, Leading_length_dop, min_max, param_length_info,
		/// param_length_info-dop, dtc, table_row_struct, iterator, param_and_cond, param, length_key, header_param)
		/// CP_BitLength (specific optional for param types: coded_const, system_param, environment_data, value, physical_const,
		/// reserved, model_dependent_const, match_response_param, table_struct_key, nrc_const)
		/// CP_BitLength (specific optional*3 for param types: lookup_param, stringparam, dynamic_length_field) 1)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>Bit length</returns>
		long GetDbParameterBitLength(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the bit position of the given parameter if available
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		long GetDbParameterBitPos(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Retrieve the bytelength of the given parameter
		/// </summary>
		/// <param name="dbParameter">The DbParamater</param>
		long GetDbParameterByteLength(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the coded default value as binary string of the given parameter
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		string GetDbParameterCodedDefaultValueAsString(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the data type of the given parameter (CP_DataType)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>OtxMcdDataTypes</returns>
		OtxMcdDataTypes GetDbParameterDataType(IOtxDbParameter dbParameter);
			
		/// <summary>
		/// Get the number of decimal places for displaying a value (CP_DecimalPlaces)
		/// </summary>
		/// <param name="dbParameter">The DbParamater</param>
		long GetDbParameterDecimalPlaces(IOtxDbParameter dbParameter);

		/// <summary>
		/// Get the default engineering value as string of the parameter.
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>Default value as string</returns>
		string GetDbParameterDefaultValueAsString(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve all disabled additional audiences of a DbParameter object
		/// </summary>
		/// <param name="dbParameter">Ref to a IOtxDbParameter object</param>
		/// <returns>List of all disabled additional audiences</returns>
		List<string> GetDbParameterDisabledAdditionalAudiences(IOtxDbParameter dbParameter);
			
		/// <summary>
		/// Get the Display Level of the DbParameter (CP_DisplayLevel)
		/// </summary>
		/// <param name="dbParameter">Ref to an IOtxDbParameter object</param>
		/// <returns>Display Level</returns>
		long GetDbParameterDisplayLevel(IOtxDbParameter dbParameter);

		/// <summary>
		/// Get the unit to be used for displaying a value (CP_DisplayUnit)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>Display unit as string</returns>
		string GetDbParameterDisplayUnitAsString(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve all enabled additional audiences of a DbParameter object
		/// </summary>
		/// <param name="dbParameter">Ref to a IOtxDbParameter object</param>
		/// <returns>List of all enabled additional audiences</returns>
		List<string> GetDbParameterEnabledAdditionalAudiences(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Get a list of keys of the given parameter as string.
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>List with keys as string</returns>
		List<string> GetDbParameterKeysAsString(IOtxDbParameter dbParameter);

		/// <summary>
		/// Get the length key parameter of the given parameter (specific)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>DbParameter</returns>
		IOtxDbParameter GetDbParameterLengthKey(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Retrieve the maxLength of the given parameter if available
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		long GetDbParameterMaxLength(IOtxDbParameter dbParameter);
				
		/// <summary>
		/// Retrieve the numberOfItems of the given parameter (specific)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		long GetDbParameterMaxNumberOfItems(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the mcd type (DataObjectProp -> ParameterType) of the given parameter
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>OtxMcdParameterTypes</returns>
		OtxMcdParameterTypes GetDbParameterMcdParameterType(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Retrieve the minLength of the given parameter if available
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		long GetDbParameterMinLength(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve all const values of this DbParameter if it is a Nrc_Const type
		/// </summary>
		/// <param name="dbParameter">The IOtxDbParameter</param>
		List<long> GetDbParameterNrcConstValues(IOtxDbParameter dbParameter);

		/// <summary>
		/// Get the byte position of the given paramete (CP_OdxBytePos)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		long GetDbParameterODXBytePos(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Retrieve the radix value of the given parameter (CP_Radix)
		/// </summary>
		long GetDbParameterRadix(IOtxDbParameter dbParameter);
			
		/// <summary>
		/// Retrieve the semantic information of the given parameter if available (CP_Semantic optional)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		string GetDbParameterSemantic(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the subparameters of a structure DbParameter object
		/// </summary>
		/// <param name="dbParameter">The Struct DbParameter</param>
		/// <returns>List of DbParameter</returns>
		List<IOtxDbParameter> GetDbParameters(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbParameter object
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbParameterSpecialDataGroups(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the referenced table in the case of a table type parameter
		/// </summary>
		/// <param name="dbParameter">The DbParameter - table key or struct</param>
		/// <returns>The IOtxDbTable</returns>
		IOtxDbTable GetDbParameterTable(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the table key parameter of a table_key or table_struct parameter object
		/// </summary>
		/// <param name="dbParameter"> The table_key or table_struct parameter</param>
		/// <returns>the table key parameter (it may be a normal parameter or a structure parameter)</returns>
		IOtxDbParameter GetDbParameterTableKeyParam(IOtxDbParameter dbParameter);
		
		/// <summary>
		/// Retrieve all table row struct params (not valid for all param types)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>List of params (not valid for all param types)</returns>
		List<IOtxDbParameter> GetDbParameterTableStructParams(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the dbtexttable elements of a text_table param else null
		/// </summary>
		/// <param name="dbParameter">The db parameter</param>
		/// <returns>otx dbtexttable elements</returns>
		List<IOtxTextTableElement> GetDbParameterTextTableElements(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the valid phys(ical) min-max intervals of the given parameter (Optional in specification: CP_ValidPhysicalIntervals)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>List of OtxInterval</returns>
		List<IOtxInterval> GetDbParameterValidPhysicalIntervals(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the valid internal min-max intervals of the given parameter (Optional in specification: CP_ValidInternalIntervals)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		/// <returns>List of OtxInterval</returns>
		List<IOtxInterval> GetDbParameterValidInternalIntervals(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve all parameters of a DbRequest object
		/// </summary>
		/// <returns>All parameters of a DbRequest object</returns>
		List<IOtxDbParameter> GetDbRequestDbParameters(IOtxDbRequest dbRequest);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbRequest object
		/// </summary>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbRequestDbSpecialDataGroups(IOtxDbRequest dbRequest);

		/// <summary>
		/// Get full default byte sequence of the given DbRequest object
		/// </summary>
		/// <param name="dbRequest">The DbRequest</param>
		/// <returns>default PDU</returns>
		byte[] GetDbRequestDefaultPDU(IOtxDbRequest dbRequest);

		/// <summary>
		/// Get the pdu max length from the given DbRequest object
		/// </summary>
		/// <param name="dbRequest">The DbRequest</param>
		/// <returns>pdu max length</returns>
		long GetDbRequestPDUMaxLength(IOtxDbRequest dbRequest);

		/// <summary>
		/// Get the pdu min length from the given DbRequest object
		/// </summary>
		/// <param name="dbRequest">The DbRequest</param>
		/// <returns>pdu min length</returns>
		long GetDbRequestPDUMinLength(IOtxDbRequest dbRequest);

		/// <summary>
		/// Retrieve all parameters of a DbResponse object
		/// </summary>
		/// <returns>All parameters of a DbResponse object</returns>
		List<IOtxDbParameter> GetDbResponseDbParameters(IOtxDbResponse dbResponse);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbResponse object
		/// </summary>
		/// <param name="dbResponse">The DbResponse which is referenced by the corresponding IOtxDbDiagService object</param>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbResponseDbSpecialDataGroups(IOtxDbResponse dbResponse);

		/// <summary>
		/// Get the response type of a DbResponse
		/// </summary>
		/// <param name="dbResponse">The DbResponse object</param>
		/// <returns>the response type of a DbResponse</returns>
		OtxMcdResponseTypes GetDbResponseResponseType(IOtxDbResponse dbResponse);
		
		/// <summary>
		/// Retrieve the content of a DbSpecialDataElement object
		/// </summary>
		/// <param name="specialDataElement">Ref to a IOtxDbSpecialDataElement object</param>
		/// <returns>Content of a DbSpecialDataElement object</returns>
		string GetDbSpecialDataElementContent(IOtxDbSpecialDataElement specialDataElement);

		/// <summary>
		/// Retrieve the semantic information of a DbSpecialDataElement object
		/// </summary>
		/// <param name="specialDataElement">Ref to a IOtxDbSpecialDataElement object</param>
		/// <returns>Semantic information of a DbSpecialDataElement object</returns>
		string GetDbSpecialDataElementSemanticInformation(IOtxDbSpecialDataElement specialDataElement);

		/// <summary>
		/// Retrieve the text id of a DbSpecialDataElement object
		/// </summary>
		/// <param name="specialDataElement">Ref to a IOtxDbSpecialDataElement object</param>
		/// <returns>Text id of a DbSpecialDataElement object</returns>
		string GetDbSpecialDataElementTextId(IOtxDbSpecialDataElement specialDataElement);

		/// <summary>
		/// Retrieve the text caption of a SpecialDataGroup object
		/// </summary>
		/// <param name="specialDataGroup">Ref to a IOtxDbSpecialDataGroup object</param>
		/// <returns>Text caption of a SpecialDataGroup object</returns>
		string GetDbSpecialDataGroupCaption(IOtxDbSpecialDataGroup specialDataGroup);

		/// <summary>
		/// Retrieve if IOtxDbSpecialDataGroup object has a caption or not
		/// </summary>
		/// <param name="specialDataGroup">Ref to a IOtxDbSpecialDataGroup object</param>
		/// <returns>True if there is a caption, False otherwise</returns>
		bool GetDbSpecialDataGroupHasCaption(IOtxDbSpecialDataGroup specialDataGroup);

		/// <summary>
		/// Retrieve the semantic information of a SpecialDataGroup object
		/// </summary>
		/// <param name="specialDataGroup">Ref to a IOtxDbSpecialDataGroup object</param>
		/// <returns>Semantic information of a SpecialDataGroup object</returns>
		string GetDbSpecialDataGroupSemanticInformation(IOtxDbSpecialDataGroup specialDataGroup);

		/// <summary>
		/// Retrieve all special data elements of a DbSpecialDataGroup object:
		/// ODX supports Special Data Items, XML Attachments and Embedded Documents
		/// </summary>
		/// <param name="specialDataGroup">Ref to a IOtxDbSpecialDataGroup object</param>
		/// <returns>List of all special data element objects</returns>
		List<IOtxDbSpecialDataElement> GetDbSpecialDataGroupSpecialDataElements(IOtxDbSpecialDataGroup specialDataGroup);

		/// <summary>
		/// Retrieve recursively all nested special data group objects of a DbSpecialDataGroup object
		/// </summary>
		/// <param name="specialDataGroup">Ref to a IOtxDbSpecialDataGroup object</param>
		/// <returns>List of all nested IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbSpecialDataGroupSpecialDataGroups(IOtxDbSpecialDataGroup specialDataGroup);

		/// <summary>
		/// Retrieve all referenced DbDiagServices from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced DbDiagService</returns>
		List<string> GetDbSubComponentDbDiagServices(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced DbDiagTroubleCodes from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to a DbSubComponent</param>
		/// <returns>List of referenced DbDiagTroubleCode</returns>
		List<IOtxDbDiagTroubleCode> GetDbSubComponentDbDiagTroubleCodes(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced DbEnvDataDescs from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced DbEnvDataDesc</returns>
		List<IOtxDbEnvDataDesc> GetDbSubComponentDbEnvDataDescs(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced DbFaultMemories from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced DbFaultMemories</returns>
		List<IOtxDbFaultMemory> GetDbSubComponentDbFaultMemories(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced InParameters from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced InParameters</returns>
		Dictionary<string, List<IOtxDbParameter>> GetDbSubComponentDbInParams(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced MatchingParameters from a DbSubComponent, grouped by the DbDiagService they belong
		/// to
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced MatchingParameters</returns>
		List<List<IOtxDbMatchingParameter>> GetDbSubComponentDbMatchingParameters(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced OutParameters from a DbSubComponent, grouped by the referencing DbDiagService
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced OutParameters</returns>
		Dictionary<string, List<IOtxDbParameter>> GetDbSubComponentDbOutParams(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced ResponseParameters from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced ResponseParameters</returns>
		List<IOtxDbParameter> GetDbSubComponentDbResponseParameters(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced TableParameters from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced TableParameters</returns>
		List<IOtxDbParameter> GetDbSubComponentDbTableParameters(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Retrieve all referenced DbTables from a DbSubComponent
		/// </summary>
		/// <param name="subComponent">ref to an DbSubComponent</param>
		/// <returns>List of referenced DbTables</returns>
		List<IOtxDbTable> GetDbSubComponentDbTables(IOtxDbSubComponent subComponent);

		/// <summary>
		/// Get the semantic information of the given sub component, if available
		/// (CP_Semantic, Optional, not available in ODX)
		/// </summary>
		/// <param name="subComponent">Ref to an IOtxDbSubComponent object </param>
		/// <returns>Semantic of the sub component</returns>
		string GetDbSubComponentSemantic(IOtxDbSubComponent subComponent);
			
		/// <summary>
		/// Retrieve all DbTableRows of a DbTable. Note that the key for the return map is the name of the OtxDbParameter used
		/// for the key (SECONDBTABLEKEY_DOP-REF.SHORTNAME).
		/// </summary>
		/// <param name="dbTable">Ref to a IOtxDbTable object</param>
		/// <returns>Map of all DbTableRows: Pair of SECONDBTABLEKEY_DOP-REF.SHORTNAME and IOtxDbParameter</returns>
		Dictionary<string, IOtxDbParameter> GetDbTableDbTableRows(IOtxDbTable dbTable);

		/// <summary>
		/// Retrieve the DbComPrimitives by the given semantic
		/// </summary>
		/// <param name="dbTable">Ref to an IOtxDbTable object</param>
		/// <param name="semantic">The semantic information</param>
		/// <returns>The DbComPrimitives by the given semantic</returns>
		IOtxDbDiagService GetDbTableDiagComPrimitiveByConnectorSemantic(IOtxDbTable dbTable, string semantic);

		/// <summary>
		/// Retrieve all Dbcom primitives of a DbTable
		/// </summary>
		/// <param name="dbTable">Ref to a IOtxDbTable object</param>
		/// <returns>List of all DbComPrimitives</returns>
		List<IOtxDbDiagService> GetDbTableDiagComPrimitives(IOtxDbTable dbTable);

		/// <summary>
		/// Get the keys of the given table as string.
		/// </summary>
		/// <param name="dbTable">The Table</param>
		/// <returns>The keys as string</returns>
		List<string> GetDbTableKeys(IOtxDbTable dbTable);

		/// <summary>
		/// Retrieves the value of the parameter key as string.
		/// </summary>
		string GetDbTableParameterKeyAsString(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve the semantic information of the given table if available (CP_Semantic optional)
		/// </summary>
		/// <param name="dbTable">The DbTable</param>
		string GetDbTableSemantic(IOtxDbTable dbTable);

		/// <summary>
		/// Retrieve the corresponding IOtxDbSpecialDataGroup instances of a DbTable object
		/// </summary>
		/// <param name="dbTable">The DbTable</param>
		/// <returns>List of IOtxDbSpecialDataGroup</returns>
		List<IOtxDbSpecialDataGroup> GetDbTableSpecialDataGroups(IOtxDbTable dbTable);

		/// <summary>
		/// Retrieve the lower limit of the given interval.
		/// </summary>
		/// <param name="interval">Interval to retrieve information from</param>
		/// <returns>Value of interval as string</returns>
		string GetIntervalLowerLimitAsString(IOtxInterval interval);

		/// <summary>
		/// Retrieve the lower limit type of the given interval.
		/// </summary>
		/// <param name="interval">Interval to retrieve information from</param>
		/// <returns>LimitType of interval as string</returns>
		string GetIntervalLowerLimitTypeAsString(IOtxInterval interval);

		/// <summary>
		/// Retrieve the upper limit of the given interval.
		/// </summary>
		/// <param name="interval">Interval to retrieve information from</param>
		/// <returns>Value of interval as string</returns>
		string GetIntervalUpperLimitAsString(IOtxInterval interval);

		/// <summary>
		/// Retrieve the upper limit type of the given interval.
		/// </summary>
		/// <param name="interval">Interval to retrieve information from</param>
		/// <returns>LimitType of interval as string</returns>
		string GetIntervalUpperLimitTypeAsString(IOtxInterval interval);

		/// <summary>
		/// Retrieve the corresponding DbDiagTroubleCode of a Parameter object
		/// </summary>
		/// <returns>The corresponding IOtxDbDiagTroubleCode</returns>
		IOtxDbDiagTroubleCode GetParameterDbDiagTroubleCode(IOtxParameter parameter);

		/// <summary>
		/// Retrieve the corresponding IOtxDbParameter object
		/// </summary>
		/// <param name="parameter">The IOtxParameter</param>
		/// <returns>the corresponding IOtxDbParameter object</returns>
		IOtxDbParameter GetParameterDbParameter(IOtxParameter parameter);

		/// <summary>
		/// Get the number of decimal digits of the physical parameter
		/// </summary>
		/// <param name="parameter">The IOtxParameter</param>
		/// <returns>The number of decimal digits of the physical parameter</returns>
		long GetParameterDecimalPlaces(IOtxParameter parameter);

		/// <summary>
		/// Retrieve the display unit of a parameter
		/// </summary>
		/// <param name="parameter">The IOtxParameter</param>
		/// <returns>The display unit of a parameter</returns>
		string GetParameterDisplayUnitAsString(IOtxParameter parameter);

		/// <summary>
		/// Retrieve the radix of the parameter
		/// </summary>
		/// <param name="parameter">The IOtxParameter</param>
		/// <returns>the radix value</returns>
		long GetParameterRadix(IOtxParameter parameter);

		/// <summary>
		/// Retrieve the corresponding DbRequest of a Request object
		/// </summary>
		/// <returns>the corresponding DbRequest</returns>
		IOtxDbRequest GetRequestDbRequest(IOtxRequest request);

		/// <summary>
		/// Retrieve the corresponding DbResponse of a Response object
		/// </summary>
		/// <returns>The corresponding DbResponse</returns>
		IOtxDbResponse GetResponseDbResponse(IOtxResponse response);

		/// <summary>
		/// Retrieve the interval of the given textTableElement object
		/// </summary>
		/// <param name="textTableElement">Ref to a IOtxTextTableElement object</param>
		/// <returns>The interval of the textTableElement object</returns>
		IOtxInterval GetTextTableElementInterval(IOtxTextTableElement textTableElement);

		/// <summary>
		/// Retrieve the long name of a textTableElement object
		/// </summary>
		/// <param name="textTableElement">Ref to a IOtxTextTableElement object</param>
		/// <returns>Long name of a textTableElement object</returns>
		string GetTextTableElementLongName(IOtxTextTableElement textTableElement);

		/// <summary>
		/// Retrieve the id to the long name of a textTableElement object
		/// </summary>
		/// <param name="textTableElement">Ref to a IOtxTextTableElement object</param>
		/// <returns>Id to the long name of a textTableElement object</returns>
		string GetTextTableElementLongNameID(IOtxTextTableElement textTableElement);

		/// <summary>
		/// Get the job value of the given diag service
		/// CP_IsJob
		/// </summary>
		/// <param name="dbDiagService">The DbDiagService</param>
		/// <returns>true, if the diag service is a job</returns>
		bool IsDbDiagServiceJob(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Retrieve the repetitive value of the given diag service
		/// CP_Repetitive
		/// </summary>
		/// <param name="dbDiagService">The DbDiagService</param>
		/// <returns>true, if the diag service is repetitive</returns>
		bool IsDbDiagServiceRepetitive(IOtxDbDiagService dbDiagService);

		/// <summary>
		/// Return if the given parameter is a constant parameter (coded constant)
		/// </summary>
		/// <param name="dbParameter">The parameter</param>
		/// <returns>True if the parameter is a constant parameter</returns>
		bool IsDbParameterConstant(IOtxDbParameter dbParameter);

		/// <summary>
		/// Retrieve if the given parameter is a variable length parameter (specific)
		/// </summary>
		/// <param name="dbParameter">The DbParameter</param>
		bool IsDbParameterVariableLength(IOtxDbParameter dbParameter);

		/// <summary>
		/// Returns true if parameter is a float parameter.
		/// </summary>
		/// <param name="parameter">the parameter</param>
		bool IsFloatParameter(IOtxParameter parameter);

		/// <summary>
		/// Returns true if parameter is an integer parameter.
		/// </summary>
		/// <param name="parameter">the parameter</param>
		bool IsIntegerParameter(IOtxParameter parameter);


		/// <summary>
		/// Return if the given parameter is a constant parameter (coded constant)
		/// </summary>
		/// <param name="parameter">The parameter</param>
		/// <returns>True if the parameter is a constant parameter</returns>
		bool IsParameterConstant(IOtxParameter parameter);

		/// <summary>
		/// Return if the given parameter is a textTableElement.
		/// </summary>
		/// <param name="parameter">The parameter</param>
		/// <returns>True if the parameter is a textTableElement.</returns>
		bool IsTextTableParameter(IOtxParameter parameter);
	}
}
