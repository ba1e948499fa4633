/*
 * Implements IEcuConfiguration with two kinds of method. Query methods convert their API arguments
 * with Api2PbTypeConverter into a protobuf request, wrap it in a Command with
 * Helper.CreateCommand, run it on the injected IClient, and turn parameter 1 of a successful
 * Result back into API objects with Pb2ApiTypeConverter. Accessor methods for item values and
 * option items make no client call; they read properties from OtxDbItemValue or OtxDbOptionItem
 * instances and fall back to a default for any other implementation. Outputs chain into inputs: a
 * communication channel yields configuration datas, those yield configuration records, and records
 * yield data records, option items, name/key/ID lists and read or write services. Every method
 * rejects a null object argument with a DiagRuntimeException and brackets its work with tracer
 * StartMethod and EndMethod calls.
 */
using System.Collections.Generic;
using TeltaTix.OtxDiagManager.Client;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
using TeltaTix.Common.Logging;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Holds no state besides the client and caches nothing, so each query method is a fresh round
    /// trip through client.Execute and two calls with equal arguments may return different results
    /// if the server side changes between them.
    /// </summary>
    class EcuConfiguration : IEcuConfiguration
    {
        /// <summary>
        /// Shared by all instances. Each method passes its own name as a literal string to
        /// StartMethod, so renaming a method also means updating that string if the trace output is
        /// to keep matching the method names.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(EcuConfiguration)); 

        /// <summary>
        /// The only path to the server side. It is set once in the constructor and never checked,
        /// so a null client shows up only when a query method reaches client.Execute, after that
        /// method's argument checks have passed.
        /// </summary>
        IClient client;

        /// <summary>
        /// Takes the client that every query method below sends its Command through; the accessor
        /// methods work without it.
        /// </summary>
        public EcuConfiguration(IClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Lists the configuration datas for one database communication channel. The channel is
        /// converted to its protobuf form, sent as a GetDbComChannelDbConfigurationDatas command,
        /// and each entry in the list held by result parameter 1 is parsed and converted back,
        /// keeping the server's order.
        /// </summary>
        public List<IOtxDbConfigurationData> GetDbComChannelDbConfigurationDatas(IOtxDbComChannel dbComChannel)
        {
            // StartMethod sits outside the try, so EndMethod in the finally pairs with it on both
            // the normal path and every throw inside the try.
            tracer.StartMethod("GetDbComChannelDbConfigurationDatas");
            // Created before the try so the method returns an empty list, never null, when the
            // result code is not Success or parameter 1 is absent.
            List<IOtxDbConfigurationData> ret = new List<IOtxDbConfigurationData>();
            try
            {
                // The check is inside the try, so the finally still calls EndMethod when this
                // throws. Nothing is sent to the client for a null channel.
                if (dbComChannel == null)
                {
                    throw new DiagRuntimeException(0, "dbComChannel is null", OtxExceptionType.UnknownException); ;
                }

                GetDbComChannelDbConfigurationDatasPb getDbComChannelDbConfigurationDatasPb = new GetDbComChannelDbConfigurationDatasPb();
                getDbComChannelDbConfigurationDatasPb.DbComChannel = Api2PbTypeConverter.DbComChannelConverter(dbComChannel);

                // The request message and the CommandTypesPb value are passed as a pair; a new
                // query has to pair its request type with the matching command type.
                Command cmd = Helper.CreateCommand(getDbComChannelDbConfigurationDatasPb, CommandTypesPb.GetDbComChannelDbConfigurationDatas);

                Result res = client.Execute(cmd);

                // Runs before res.Data is read. Whatever it lets through is then checked again
                // against ResultCodesPb.Success below; a non-Success code that reaches that check
                // yields an empty list rather than an exception.
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    // Parameter 1 carries the payload. A successful result without it returns the
                    // empty list, so callers cannot tell "no configuration datas" from "no
                    // payload".
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // Each list entry's ByteValue holds one serialized
                            // DDbConfigurationDataPb. For example, a list of three entries is
                            // parsed and converted in turn and produces three items in the same
                            // order.
                            DDbConfigurationDataPb dbConfigurationDataPb = DDbConfigurationDataPb.Parser.ParseFrom(val.ByteValue);
                            ret.Add(Pb2ApiTypeConverter.DbConfigurationDataConverter(dbConfigurationDataPb));
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Lists the configuration records of one configuration data. It follows the same request,
        /// execute, check and parse path as the channel query, with the configuration data as the
        /// only request field and DDbConfigurationRecordPb as the element type.
        /// </summary>
        public List<IOtxDbConfigurationRecord> GetDbConfigurationDataDbConfigurationRecords(IOtxDbConfigurationData dbConfigurationData)
        {
            tracer.StartMethod("GetDbConfigurationDataDbConfigurationRecords");
            List<IOtxDbConfigurationRecord> ret = new List<IOtxDbConfigurationRecord>();
            try
            {
                if (dbConfigurationData == null)
                {
                    // Thrown inside the try before any conversion or client call, so EndMethod
                    // still runs and no command is built.
                    throw new DiagRuntimeException(0, "dbConfigurationData is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationDataDbConfigurationRecordsPb getDbConfigurationDataDbConfigurationRecordsPb = new GetDbConfigurationDataDbConfigurationRecordsPb();
                getDbConfigurationDataDbConfigurationRecordsPb.DbConfigurationData = Api2PbTypeConverter.DbConfigurationDataConverter(dbConfigurationData);

                // Uses the GetDbConfigurationDataDbConfigurationRecords command type, which has to
                // stay paired with the request message built above.
                Command cmd = Helper.CreateCommand(getDbConfigurationDataDbConfigurationRecordsPb, CommandTypesPb.GetDbConfigurationDataDbConfigurationRecords);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // One configuration record per list entry, deserialized from ByteValue
                            // and converted; an empty list in parameter 1 gives an empty result.
                            DDbConfigurationRecordPb dbConfigurationRecordPb = DDbConfigurationRecordPb.Parser.ParseFrom(val.ByteValue);
                            ret.Add(Pb2ApiTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecordPb));
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Looks up one data record by its data ID within a configuration record. Note the argument
        /// order, ID first and record second, which is the reverse of the by-key and by-name
        /// lookups. Only the record is null-checked; dataID is copied into the request as given.
        /// </summary>
        public IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByDataId(string dataID, IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordByDataId");
            // Stays null unless a Success result carries parameter 1, so null is the answer both
            // for a non-Success code that passed the helper and for a missing payload.
            IOtxDbDataRecord ret = null;
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordByDataIdPb getDbConfigurationRecordDbDataRecordByDataIdPb = new GetDbConfigurationRecordDbDataRecordByDataIdPb();
                // The ID string is not validated here; any check on its value happens wherever the
                // command is handled.
                getDbConfigurationRecordDbDataRecordByDataIdPb.DataID = dataID;
                getDbConfigurationRecordDbDataRecordByDataIdPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordByDataIdPb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordByDataId);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        // Unlike the list queries, parameter 1 here holds a single message
                        // directly in its ByteValue rather than a ListValue of entries.
                        DDbDataRecordPb dbDataRecord = DDbDataRecordPb.Parser.ParseFrom(res.Data.Parameters.Parameters[1].ByteValue);
                        ret = Pb2ApiTypeConverter.DbDataRecordConverter(dbDataRecord);
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;

        }
        /// <summary>
        /// Looks up one data record by key within a configuration record, with the record first and
        /// the key second. The path matches the by-ID lookup except for the request message and
        /// command type.
        /// </summary>
        public IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByKey(IOtxDbConfigurationRecord dbConfigurationRecord, string key)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordByKey");
            IOtxDbDataRecord ret = null;
            try
            {
                if (dbConfigurationRecord == null)
                {
                    // Only the record is checked; a null key is not rejected here and goes into
                    // the request as given.
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordByKeyPb getDbConfigurationRecordDbDataRecordByKeyPb = new GetDbConfigurationRecordDbDataRecordByKeyPb();
                getDbConfigurationRecordDbDataRecordByKeyPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);
                getDbConfigurationRecordDbDataRecordByKeyPb.Key = key;

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordByKeyPb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordByKey);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        // One DDbDataRecordPb parsed from the single ByteValue of parameter 1 and
                        // converted; absent parameter 1 leaves ret null.
                        DDbDataRecordPb dbDataRecord = DDbDataRecordPb.Parser.ParseFrom(res.Data.Parameters.Parameters[1].ByteValue);
                        ret = Pb2ApiTypeConverter.DbDataRecordConverter(dbDataRecord);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;

        }
        /// <summary>
        /// Looks up a single data record by name. It returns null when there is no return value.
        /// </summary>
        public IOtxDbDataRecord GetDbConfigurationRecordDbDataRecordByName(IOtxDbConfigurationRecord dbConfigurationRecord, string name)
        {
            // Same single-record path as the by-ID and by-key lookups, with the name carried in
            // the request and the GetDbConfigurationRecordDbDataRecordByName command type.
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordByName");
            IOtxDbDataRecord ret = null;
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordByNamePb getDbConfigurationRecordDbDataRecordByNamePb = new GetDbConfigurationRecordDbDataRecordByNamePb();
                getDbConfigurationRecordDbDataRecordByNamePb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);
                // The name is not checked for null or empty before it is placed in the request.
                getDbConfigurationRecordDbDataRecordByNamePb.Name = name;

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordByNamePb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordByName);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        DDbDataRecordPb dbDataRecord = DDbDataRecordPb.Parser.ParseFrom(res.Data.Parameters.Parameters[1].ByteValue);
                        ret = Pb2ApiTypeConverter.DbDataRecordConverter(dbDataRecord);
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Returns the data IDs of one configuration record as strings. No protobuf parsing is
        /// needed: each list entry's StringValue is added directly, so values arrive in server
        /// order and duplicates are kept as sent.
        /// </summary>
        public List<string> GetDbConfigurationRecordDbDataRecordDataIDs(IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordDataIDs");
            // An empty list, never null, comes back when the result code is not Success or
            // parameter 1 is absent.
            List<string> ret = new List<string>();
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordDataIDsPb getDbConfigurationRecordDbDataRecordDataIDsPb = new GetDbConfigurationRecordDbDataRecordDataIDsPb();
                getDbConfigurationRecordDbDataRecordDataIDsPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordDataIDsPb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordDataIds);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // For example, list entries holding the string values "A", "B" and "A"
                            // produce a three-element list with "A" twice.
                            ret.Add(val.StringValue);
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Returns the data record keys of one configuration record, read as plain strings from the
        /// list in parameter 1 in the same way as the data IDs and names.
        /// </summary>
        public List<string> GetDbConfigurationRecordDbDataRecordKeys(IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordKeys");
            List<string> ret = new List<string>();
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordKeysPb getDbConfigurationRecordDbDataRecordKeysPb = new GetDbConfigurationRecordDbDataRecordKeysPb();
                getDbConfigurationRecordDbDataRecordKeysPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordKeysPb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordKeys);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // Taken straight from StringValue; order and duplicates follow the
                            // list the server sent.
                            ret.Add(val.StringValue);
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Returns the data record names of one configuration record as plain strings; it differs
        /// from the key and ID queries only in its request message and command type.
        /// </summary>
        public List<string> GetDbConfigurationRecordDbDataRecordNames(IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbDataRecordNames");
            List<string> ret = new List<string>();
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbDataRecordNamesPb getDbConfigurationRecordDbDataRecordNamesPb = new GetDbConfigurationRecordDbDataRecordNamesPb();
                getDbConfigurationRecordDbDataRecordNamesPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbDataRecordNamesPb, CommandTypesPb.GetDbConfigurationRecordDbDataRecordNames);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // Strings are added without trimming, filtering or de-duplication.
                            ret.Add(val.StringValue);
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }
        /// <summary>
        /// Lists the option items of one configuration record. Each list entry is parsed as a
        /// DDbOptionItemPb and converted; the resulting IOtxDbOptionItem objects are what the
        /// option-item accessors below take as input.
        /// </summary>
        public List<IOtxDbOptionItem> GetDbConfigurationRecordDbOptionItems(IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetDbConfigurationRecordDbOptionItems");
            List<IOtxDbOptionItem> ret = new List<IOtxDbOptionItem>();
            try
            {
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException); ;
                }

                GetDbConfigurationRecordDbOptionItemsPb getDbConfigurationRecordDbOptionItemsPb = new GetDbConfigurationRecordDbOptionItemsPb();
                getDbConfigurationRecordDbOptionItemsPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getDbConfigurationRecordDbOptionItemsPb, CommandTypesPb.GetDbConfigurationRecordDbOptionItems);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            DDbOptionItemPb dbOptionItemPb = DDbOptionItemPb.Parser.ParseFrom(val.ByteValue);
                            // Conversion happens per entry, so the result has exactly one item per
                            // list entry, in the same order.
                            ret.Add(Pb2ApiTypeConverter.DbOptionItemConverter(dbOptionItemPb));
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }

        /// <summary>
        /// Reads the key of an item value locally, without a client call. Unlike the query methods
        /// there is no try/finally here, so when the null check throws, EndMethod is not called for
        /// this StartMethod.
        /// </summary>
        public string GetDbItemValueKey(IOtxDbItemValue dbItemValue)
        {
            tracer.StartMethod("GetDbItemValueKey");

            // Fallback for an IOtxDbItemValue that is not an OtxDbItemValue: such callers get an
            // empty string rather than an exception.
            string ret = "";
            if (dbItemValue == null)
            {
                throw new DiagRuntimeException(0, "dbItemValue is null", OtxExceptionType.UnknownException); ;
            }
            // The is test followed by as means only OtxDbItemValue instances are read; a null Key
            // property on one of them is returned as null, not as the empty fallback.
            if (dbItemValue is OtxDbItemValue)
            {
                ret = (dbItemValue as OtxDbItemValue).Key;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the Meaning property of an OtxDbItemValue, or the empty string for any other
        /// implementation of the interface.
        /// </summary>
        public string GetDbItemValueMeaning(IOtxDbItemValue dbItemValue)
        {
            tracer.StartMethod("GetDbItemValueMeaning");

            string ret = "";
            if (dbItemValue == null)
            {
                throw new DiagRuntimeException(0, "dbItemValue is null", OtxExceptionType.UnknownException); ;
            }
            if (dbItemValue is OtxDbItemValue)
            {
                ret = (dbItemValue as OtxDbItemValue).Meaning;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the MeaningId property; the method name spells it MeaningID, but the value read
        /// is the property shown.
        /// </summary>
        public string GetDbItemValueMeaningID(IOtxDbItemValue dbItemValue)
        {
            tracer.StartMethod("GetDbItemValueMeaningID");

            string ret = "";
            if (dbItemValue == null)
            {
                throw new DiagRuntimeException(0, "dbItemValue is null", OtxExceptionType.UnknownException); ;
            }
            if (dbItemValue is OtxDbItemValue)
            {
                ret = (dbItemValue as OtxDbItemValue).MeaningId;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the physical constant value already held as a string; no parsing or formatting
        /// happens here.
        /// </summary>
        public string GetDbItemValuePhysicalConstantValueAsString(IOtxDbItemValue dbItemValue)
        {
            tracer.StartMethod("GetDbItemValuePhysicalConstantValueAsString");

            string ret = "";
            if (dbItemValue == null)
            {
                throw new DiagRuntimeException(0, "dbItemValue is null", OtxExceptionType.UnknownException); ;
            }
            if (dbItemValue is OtxDbItemValue)
            {
                ret = (dbItemValue as OtxDbItemValue).PhysicalConstantValueAsString;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the Rule string of an OtxDbItemValue, or the empty string for other
        /// implementations.
        /// </summary>
        public string GetDbItemValueRule(IOtxDbItemValue dbItemValue)
        {
            tracer.StartMethod("GetDbItemValueRule");

            string ret = "";
            if (dbItemValue == null)
            {
                throw new DiagRuntimeException(0, "dbItemValue is null", OtxExceptionType.UnknownException); ;
            }
            if (dbItemValue is OtxDbItemValue)
            {
                ret = (dbItemValue as OtxDbItemValue).Rule;
            }

            tracer.EndMethod();
            return ret;
        }

        /// <summary>
        /// Reads the bit length of an option item. The 0 fallback for implementations other than
        /// OtxDbOptionItem is indistinguishable from a real length of 0.
        /// </summary>
        public long GetDbOptionItemBitLength(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemBitLength");

            long ret = 0;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).BitLength;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns BitPosition, with 0 as the fallback, so position 0 and "not an OtxDbOptionItem"
        /// look the same to the caller.
        /// </summary>
        public long GetDbOptionItemBitPosition(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemBitPosition");

            long ret = 0;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).BitPosition;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns BytePosition, with the same 0 fallback as the bit accessors.
        /// </summary>
        public long GetDbOptionItemBytePosition(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemBytePosition");

            long ret = 0;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).BytePosition;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Falls back to default(OtxMcdDataTypes) for other implementations, so a caller cannot
        /// tell that fallback from an item whose DataType really is the default value.
        /// </summary>
        public OtxMcdDataTypes GetDbOptionItemDataType(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemDataType");

            OtxMcdDataTypes ret = default(OtxMcdDataTypes);
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).DataType;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the item values of an option item; these IOtxDbItemValue objects are the inputs
        /// of the item-value accessors above.
        /// </summary>
        public List<IOtxDbItemValue> GetDbOptionItemDbItemValues(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemDbItemValues");

            // This new empty list is the fallback for other implementations and is replaced by the
            // DbItemValue property whenever the item is an OtxDbOptionItem.
            List<IOtxDbItemValue> ret = new List<IOtxDbItemValue>();
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).DbItemValue;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns DecimalPlaces, or 0 for other implementations of the interface.
        /// </summary>
        public long GetDbOptionItemDecimalPlaces(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemDecimalPlaces");

            long ret = 0;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).DecimalPlaces;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the Interval property; the fallback is null, so callers need a null check before
        /// using the result.
        /// </summary>
        public IOtxInterval GetDbOptionItemInterval(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemInterval");

            IOtxInterval ret = null;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).Interval;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the physical default value already held as a string, or the empty string for
        /// other implementations.
        /// </summary>
        public string GetDbOptionItemPhysicalDefaultValueAsString(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemPhysicalDefaultValueAsString");

            string ret = "";
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).PhysicalDefaultValueAsString;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the ReadAudienceState string of an OtxDbOptionItem, or the empty string
        /// otherwise.
        /// </summary>
        public string GetDbOptionItemReadAudienceState(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemReadAudienceState");

            string ret = "";
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).ReadAudienceState;
            }

            tracer.EndMethod();
            return ret;
        }

        /// <summary>
        /// Returns the Semantic string, with the empty string as the fallback.
        /// </summary>
        public string GetDbOptionItemSemantic(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemSemantic");

            string ret = "";
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).Semantic;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the text table elements of an option item. The fallback here is null, unlike
        /// GetDbOptionItemDbItemValues, which falls back to an empty list, so callers of this
        /// method need to handle null.
        /// </summary>
        public List<IOtxTextTableElement> GetDbOptionItemTextTableElements(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemTextTableElements");

            List<IOtxTextTableElement> ret = null;
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).TextTableElement;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the unit already held as a string, or the empty string for other
        /// implementations.
        /// </summary>
        public string GetDbOptionItemUnitAsString(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemUnitAsString");

            string ret = "";
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).UnitAsString;
            }

            tracer.EndMethod();
            return ret;
        }
        /// <summary>
        /// Returns the WriteAudienceState string, the counterpart of the read audience state
        /// accessor, with the empty string as the fallback.
        /// </summary>
        public string GetDbOptionItemWriteAudienceState(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("GetDbOptionItemWriteAudienceState");

            string ret = "";
            if (dbOptionItem == null)
            {
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).WriteAudienceState;
            }

            tracer.EndMethod();
            return ret;
        }

        /// <summary>
        /// Lists the diagnostic services for reading a configuration record over a communication
        /// channel. All three arguments are required; they are checked in order, so only the first
        /// null is reported. Each list entry in parameter 1 is parsed as a DDiagServicePb and
        /// converted.
        /// </summary>
        public List<IOtxDiagService> GetReadConfigurationServices(IOtxComChannel comChannel, IOtxDbConfigurationData dbConfigurationData, IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            tracer.StartMethod("GetReadConfigurationServices");
            List<IOtxDiagService> ret = new List<IOtxDiagService>();
            try
            {
                // For example, with both comChannel and dbConfigurationRecord null, the exception
                // message is "comChannel is null" and the later checks never run.
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }
                if (dbConfigurationData == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationData is null", OtxExceptionType.UnknownException);
                }
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException);
                }


                // The request carries converted forms of all three arguments, so each converter
                // runs before the command is built.
                GetReadConfigurationServicesPb getReadConfigurationServicesPb = new GetReadConfigurationServicesPb();
                getReadConfigurationServicesPb.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                getReadConfigurationServicesPb.DbConfigurationData = Api2PbTypeConverter.DbConfigurationDataConverter(dbConfigurationData);
                getReadConfigurationServicesPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);

                Command cmd = Helper.CreateCommand(getReadConfigurationServicesPb, CommandTypesPb.GetReadConfigurationServices);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // One service per list entry; an empty list, never null, is returned
                            // when the result code is not Success or parameter 1 is missing.
                            DDiagServicePb ddiagServicePb = DDiagServicePb.Parser.ParseFrom(val.ByteValue);
                            ret.Add(Pb2ApiTypeConverter.DiagServiceConverter(ddiagServicePb));
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }

        /// <summary>
        /// Lists the diagnostic services for writing a specific data record of a configuration
        /// record over a communication channel. It adds the data record to the read query's three
        /// arguments and checks all four in argument order before anything is converted or sent.
        /// </summary>
        public List<IOtxDiagService> GetWriteConfigurationServices(IOtxComChannel comChannel, IOtxDbConfigurationData dbConfigurationData, IOtxDbConfigurationRecord dbConfigurationRecord, IOtxDbDataRecord dbDataRecord)
        {
            tracer.StartMethod("GetWriteConfigurationServices");
            List<IOtxDiagService> ret = new List<IOtxDiagService>();
            try
            {
                if (comChannel == null)
                {
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);
                }
                if (dbConfigurationData == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationData is null", OtxExceptionType.UnknownException);
                }
                if (dbConfigurationRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbConfigurationRecord is null", OtxExceptionType.UnknownException);
                }
                // Checked last, so this message appears only when the other three arguments are
                // all present.
                if (dbDataRecord == null)
                {
                    throw new DiagRuntimeException(0, "dbDataRecord is null", OtxExceptionType.UnknownException);
                }


                GetWriteConfigurationServicesPb getWriteConfigurationServicesPb = new GetWriteConfigurationServicesPb();
                getWriteConfigurationServicesPb.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                getWriteConfigurationServicesPb.DbConfigurationData = Api2PbTypeConverter.DbConfigurationDataConverter(dbConfigurationData);
                getWriteConfigurationServicesPb.DbConfigurationRecord = Api2PbTypeConverter.DbConfigurationRecordConverter(dbConfigurationRecord);
                // The data record is converted with the same converter the lookups' results pass
                // through in reverse, so a record returned by a by-ID, by-key or by-name lookup
                // can be passed straight in.
                getWriteConfigurationServicesPb.DbDataRecord = Api2PbTypeConverter.DbDataRecordConverter(dbDataRecord);

                Command cmd = Helper.CreateCommand(getWriteConfigurationServicesPb, CommandTypesPb.GetWriteConfigurationServices);

                Result res = client.Execute(cmd);

                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == ResultCodesPb.Success)
                {
                    if (res.Data.Parameters.Parameters.ContainsKey(1))
                    {
                        foreach (ParameterValuePb val in res.Data.Parameters.Parameters[1].ListValue.Values)
                        {
                            // Parsed and converted as in the read query; the write result is an
                            // empty list on a non-Success code or a missing parameter 1.
                            DDiagServicePb ddiagServicePb = DDiagServicePb.Parser.ParseFrom(val.ByteValue);
                            ret.Add(Pb2ApiTypeConverter.DiagServiceConverter(ddiagServicePb));
                        }
                    }

                }
            }
            finally
            {
                tracer.EndMethod();
            }
            return ret;
        }

        /// <summary>
        /// Reads the IsComplex flag of an option item locally. The false fallback for other
        /// implementations is indistinguishable from a real OtxDbOptionItem that is not complex.
        /// </summary>
        public bool IsComplexDbOptionItem(IOtxDbOptionItem dbOptionItem)
        {
            tracer.StartMethod("IsComplexDbOptionItem");

            bool ret = false;
            if (dbOptionItem == null)
            {
                // As with the other accessors, this throw happens without a matching EndMethod,
                // since there is no try/finally around it.
                throw new DiagRuntimeException(0, "dbOptionItem is null", OtxExceptionType.UnknownException); ;
            }
            if (dbOptionItem is OtxDbOptionItem)
            {
                ret = (dbOptionItem as OtxDbOptionItem).IsComplex;
            }

            tracer.EndMethod();
            return ret;
        }
    }
}
