namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using System;
	using System.Collections.Generic;
	using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

    /// <summary>
    /// A link to <see cref="IEcuConfiguration"/>
    /// </summary>
    public interface IEcuConfiguration
	{
		/// <summary>
		/// Provides a collection of the ODX-project specified configuration data of the corresponding communication channel.
		/// </summary>
		/// <param name="dbComChannel">The current valid communication channel supplied by diag-manager</param>
		/// <returns>The collection of the configuration data of the supplied communication channel </returns>
		List<IOtxDbConfigurationData> GetDbComChannelDbConfigurationDatas(IOtxDbComChannel dbComChannel);
		
		/// <summary>
		/// Provides a collection of the ODX-project specified configuration records of the corresponding configuration data.
		/// </summary>
		/// <param name="dbConfigurationData">The configuration data object</param>
		/// <returns>The collection of the configuration records contained in the supplied configuration data object</returns>
		List<IOtxDbConfigurationRecord> GetDbConfigurationDataDbConfigurationRecords(IOtxDbConfigurationData dbConfigurationData);
		
		/// <summary>
		/// Provides specific data object of the supplied ODX-project defined configuration record identified by the supplied data id.
		/// </summary>
		/// <param name="dataID">The unique ID of the configuration record to access</param>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns>An object containing the data supplied by the supplied data ID of the supplied configuration record</returns>
		IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByDataId(string dataID, IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides specific data object of the ODX-project defined configuration record identified by the short name.
		/// </summary>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <param name="key">The shortname of the configuration record data to access</param>
		/// <returns>An object containing the data provided by the supplied short name of the supplied configuration record</returns>
		IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByKey(IOtxDbConfigurationRecord dbConfigurationRecord, string key);
		
		/// <summary>
		/// Provides specific data object of the ODX-project defined configuration record identified by the supplied table key.
		/// </summary>
		/// <param name="name">The key in the appropriated table to access</param>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access </param>
		/// <returns>An object containing the data provided by the supplied name of the supplied configuration record</returns>
		IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByName(IOtxDbConfigurationRecord dbConfigurationRecord, string name);
		
		/// <summary>
		/// Provides a collection of the IDs of the ODX-project defined new diag-services specified configuration records.
		/// </summary>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns>the collection of the IDs of the defined data in the supplied configuration record </returns>
		List<string> GetDbConfigurationRecordDbDataRecordDataIDs(IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides a collection of the ODX-project defined new diag-services specified configuration records.
		/// </summary>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns>the collection of the keys of the defined data in the supplied configuration record </returns>
		List<string> GetDbConfigurationRecordDbDataRecordKeys(IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides a collection of the ODX-project defined new diag-services specified configuration records.
		/// </summary>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns>the collection of the names of the defined data in the supplied configuration record </returns>
		List<string> GetDbConfigurationRecordDbDataRecordNames(IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides a collection of all option-items that exist within the supplied ODX-project defined configuration record.
		/// </summary>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns>The collection of the applicalble option items of the supplied configuration record </returns>
		List<IOtxDbOptionItem> GetDbConfigurationRecordDbOptionItems(IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides the name of the ODX-project specified item value supplied by object.
		/// </summary>
		/// <param name="dbItemValue">The ODX-project defined item value to access </param>
		/// <returns>The name of the supplied database item value</returns>
		string GetDbItemValueKey(IOtxDbItemValue dbItemValue);
		
		/// <summary>
		/// Provides a name of the ODX-project specified item value meaning supplied by object.
		/// </summary>
		/// <param name="dbItemValue">The ODX-project defined item value to access </param>
		/// <returns>The value of the provided option item value</returns>
		string GetDbItemValueMeaning(IOtxDbItemValue dbItemValue);
		
		/// <summary>
		/// Provides the ID of the ODX-project specified item value meaning supplied by object.
		/// </summary>
		/// <param name="dbItemValue">The ODX-project defined item value to access </param>
		/// <returns> Identifier of OPTION-ITEM.VALUE.MEANING or empty if no optional text exists. </returns>
		string GetDbItemValueMeaningID(IOtxDbItemValue dbItemValue);
		
		/// <summary>
		/// Provides a physcial constant value of the ODX-project specified item value supplied by object.
		/// </summary>
		/// <param name="dbItemValue">The ODX-project defined item value to access </param>
		/// <returns> The physical value of the supplied item value </returns>
		string GetDbItemValuePhysicalConstantValueAsString(IOtxDbItemValue dbItemValue);
		
		/// <summary>
		/// Provides a rule of the ODX-project specified item value supplied by object this can e.g. be used to display info in GUI.
		/// </summary>
		/// <param name="dbItemValue">The ODX-project defined item value to access </param>
		/// <returns> It shows the defined rule for the option item value, otherwise it is NIL or empty string to describe a disabled value  
		/// which does not have a rule. </returns>
		string GetDbItemValueRule(IOtxDbItemValue dbItemValue);
		
		/// <summary>
		/// Provides a bit length of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		long GetDbOptionItemBitLength(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the bit position of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> bit position of the supplied option item</returns>
		long GetDbOptionItemBitPosition(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the byte position of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The byte position of the supplied option item </returns>
		long GetDbOptionItemBytePosition(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the data type of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The data type of the supplied option item</returns>
		OtxMcdDataTypes GetDbOptionItemDataType(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the values of the option items.
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The collection of the supplied option items ordered acc. to the "ITEM.SORT" entry of the appropriate table, item values with the value "NIL" are not considered (see in remarks section).</returns>
		List<IOtxDbItemValue> GetDbOptionItemDbItemValues(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides a decimal representation of a option item, only to be used for option items with MCDParameterType="PHYS_CONST" and DataType="DATA_TYPE_A_UINT32"
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> Number of decimal places for the value, in order to get a decimal view of this value</returns>
		long GetDbOptionItemDecimalPlaces(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the range of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> A valid interval object, for the supplied option item </returns>
		IOtxInterval GetDbOptionItemInterval(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the physical default value (value converted to a string) of the ODX-project specified option item defined by the optional attribute PHYSDEFAULTVALUE. 
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The physical default value (value converted to a string) of the supplied option item defined by the attribute PHYSDEFAULTVALUE  </returns>
		string GetDbOptionItemPhysicalDefaultValueAsString(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the readable audience state of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The audience state of the supplied option item e.g. its readable, default, not_readable or disabled  </returns>
		string GetDbOptionItemReadAudienceState(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the semantic of the ODX-project specified option item e.g. e.g. "VEHICLESPEED", "INJECTION_TIME"
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The semantic of the supplied option item </returns>
		string GetDbOptionItemSemantic(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides a collection of a specific text-table option item of the ODX-project.
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The supplied text table for the supplied option item</returns>
		List <IOtxTextTableElement> GetDbOptionItemTextTableElements(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the physical unit of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The unit of the supplied option item </returns>
		string GetDbOptionItemUnitAsString(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides the writable audience state of the ODX-project specified option item
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns> The audience state of the supplied option item e.g. its readable, default, not_readable or disabled  </returns>
		string GetDbOptionItemWriteAudienceState(IOtxDbOptionItem dbOptionItem);
		
		/// <summary>
		/// Provides a collection of diagnostic services that are marked as read services within odx.
		/// </summary>
		/// <param name="comChannel">A supplied communication channel to access the ODX-specific functional classes</param>
		/// <param name="dbConfigurationData">The ODX-project defined configuration data to access</param>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <returns> The collection of the read services </returns>
		List <IOtxDiagService> GetReadConfigurationServices(IOtxComChannel comChannel, IOtxDbConfigurationData dbConfigurationData, IOtxDbConfigurationRecord dbConfigurationRecord);
		
		/// <summary>
		/// Provides a collection of diagnostic services that are marked as write services within odx.
		/// </summary>
		/// <param name="comChannel">A supplied communication channel to access the ODX-specific functional classes</param>
		/// <param name="dbConfigurationData">The ODX-project defined configuration data to access</param>
		/// <param name="dbConfigurationRecord">The ODX-project defined configuration record to access</param>
		/// <param name="dbDataRecord">The ODX-project defined database record to access </param>
		/// <returns> The collection of the write services </returns>
		List<IOtxDiagService> GetWriteConfigurationServices(IOtxComChannel comChannel, IOtxDbConfigurationData dbConfigurationData, IOtxDbConfigurationRecord dbConfigurationRecord, IOtxDbDataRecord dbDataRecord);
		
		/// <summary>
		/// Provides a Boolean indicating if the database option item is a complex option item.
		/// </summary>
		/// <param name="dbOptionItem">The ODX-project defined option item to access </param>
		/// <returns>True if it is a complex option item given </returns>
		bool IsComplexDbOptionItem(IOtxDbOptionItem dbOptionItem);
	}
}
