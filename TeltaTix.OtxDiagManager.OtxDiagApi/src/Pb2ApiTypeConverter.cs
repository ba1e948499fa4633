using System.Collections.Generic;
using TeltaTix.OtxDiagManager.Common;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Static converters from the diagnostics manager's protobuf messages to test-sequence API
    /// objects. Most converters return null for a null message; the Db* converters that take "pb"
    /// dereference it at once and so require a non-null argument.
    /// </summary>
    internal static class Pb2ApiTypeConverter
    {
        internal static IOtxComChannel ComChannelConverter(DComChannelPb channelPb)
        {
            if (channelPb == null)
            {
                return null;
            }

            return new OtxComChannel
            {
                Handle = channelPb.Handle,
                ShortName = channelPb.Identifier,
                EcuVariantName = channelPb.EcuVariantName,
                LongName = channelPb.LongName
            };
        }

        internal static IOtxDiagService DiagServiceConverter(DDiagServicePb diagServicePb)
        {
            if (diagServicePb == null)
            {
                return null;
            }

            return new OtxDiagService
            {
                Handle = diagServicePb.Handle,
                ComChannel = ComChannelConverter(diagServicePb.ComChannel),
                ShortName = diagServicePb.ShortName,
                LongName = diagServicePb.LongName
            };
        }

        public static IOtxParameterContainer ParameterContainerConverter(DParameterContainerPb parameterContainer)
        {
            if (parameterContainer == null)
            {
                return null;
            }

            // Exactly one member of the oneof is set. An unset or unknown kind yields null, the
            // same as a null container.
            if (parameterContainer.KindCase == DParameterContainerPb.KindOneofCase.Request)
            {
                return RequestConverter(parameterContainer.Request);
            }
            if (parameterContainer.KindCase == DParameterContainerPb.KindOneofCase.Response)
            {
                return ResponseConverter(parameterContainer.Response);
            }
            if (parameterContainer.KindCase == DParameterContainerPb.KindOneofCase.Parameter)
            {
                return ParameterConverter(parameterContainer.Parameter);
            }

            return null;
        }

        internal static IOtxParameter ParameterConverter(DParameterPb parameterPb)
        {
            if (parameterPb == null)
            {
                return null;
            }

            // A plain parameter is always tagged as a communication parameter.
            return new OtxParameter(parameterPb, OtxParameter.OtxParameterTypes.ComParameter);
        }

        internal static OtxParameter ResponseParameterConverter(DResponseParameterPb parameterPb,
            DResponseParameterCollectionPb collectionPb)
        {
            // Both arguments are required; if either is missing, the result is null rather than a
            // partly built parameter.
            if (parameterPb == null || collectionPb == null)
            {
                return null;
            }

            return new OtxParameter(parameterPb, collectionPb);
        }

        internal static IOtxComInterface ComInterfaceConverter(DComInterfacePb comInterfacePb)
        {
            if (comInterfacePb == null)
            {
                return null;
            }

            return new OtxComInterface
            {
                ShortName = comInterfacePb.ShortName,
                LongName = comInterfacePb.LongName
            };
        }

        internal static IOtxValue ValueConverter(DValuePb valuePb)
        {
            if (valuePb == null)
            {
                return null;
            }

            var otxValue = new OtxValue
            {
                ValueAsString = valuePb.ValueAsString,
                KindCase = valuePb.KindCase
            };
            // Only the oneof member named by KindCase is read. For KindOneofCase.None, or any case
            // not listed, ParameterValue stays unset while ValueAsString and KindCase are still
            // copied.
            switch (valuePb.KindCase)
            {
                case DValuePb.KindOneofCase.Asciistring:
                    otxValue.ParameterValue = valuePb.Asciistring;
                    break;
                case DValuePb.KindOneofCase.Bool:
                    otxValue.ParameterValue = valuePb.Bool;
                    break;
                case DValuePb.KindOneofCase.Bytefield:
                    // ToByteArray returns a fresh array, so callers may modify it without touching
                    // the protobuf message.
                    otxValue.ParameterValue = valuePb.Bytefield.ToByteArray();
                    break;
                case DValuePb.KindOneofCase.Float32:
                    otxValue.ParameterValue = valuePb.Float32;
                    break;
                case DValuePb.KindOneofCase.Float64:
                    otxValue.ParameterValue = valuePb.Float64;
                    break;
                case DValuePb.KindOneofCase.Int32:
                    otxValue.ParameterValue = valuePb.Int32;
                    break;
                case DValuePb.KindOneofCase.Int64:
                    otxValue.ParameterValue = valuePb.Int64;
                    break;
                case DValuePb.KindOneofCase.Uint32:
                    otxValue.ParameterValue = valuePb.Uint32;
                    break;
                case DValuePb.KindOneofCase.Uint64:
                    otxValue.ParameterValue = valuePb.Uint64;
                    break;
                case DValuePb.KindOneofCase.DbTroubleCode:
                    // Only the numeric Code of the trouble code is kept; the rest of the
                    // trouble-code message is dropped.
                    otxValue.ParameterValue = valuePb.DbTroubleCode.Code;
                    break;
                // Nested lists are converted recursively. A null item becomes a null element, so
                // the list length always matches the source.
                case DValuePb.KindOneofCase.List:
                    var list = new List<IOtxValue>();
                    foreach (var item in valuePb.List.Items)
                    {
                        list.Add(ValueConverter(item));
                    }
                    otxValue.ParameterValue = list;
                    break;
            }

            return otxValue;
        }

        internal static IOtxResult ResultConverter(DResultPb resultPb)
        {
            if (resultPb == null)
            {
                return null;
            }

            var result = new OtxResult
            {
                Handle = resultPb.Handle,
                DiagService = DiagServiceConverter(resultPb.DiagService),
                ResultState = ResultStateConverter(resultPb.ResultState),
                Responses = ResponsesConverter(resultPb.Responses),
                ResultType = resultPb.ResultType,
                ServiceShortName = resultPb.ServiceShortName
            };

            // The error code and message are copied only when the manager reported an error;
            // otherwise they keep their defaults.
            if (resultPb.Error != null)
            {
                result.ErrorCode = resultPb.Error.Code;
                result.ErrorMessage = resultPb.Error.VendorCodeDescription;
            }

            return result;
        }

        /// <summary>
        /// Never returns null: a missing collection gives an empty array. Order and length follow
        /// Items, and null items stay as null entries.
        /// </summary>
        internal static IOtxResponse[] ResponsesConverter(DResponseCollectionPb collectionPb)
        {
            if (collectionPb == null)
            {
                return new IOtxResponse[0];
            }

            var converted = new IOtxResponse[collectionPb.Items.Count];
            for (var i = 0; i < converted.Length; i++)
            {
                converted[i] = ResponseConverter(collectionPb.Items[i]);
            }

            return converted;
        }

        internal static IOtxRequest RequestConverter(DRequestPb requestPb)
        {
            if (requestPb == null)
            {
                return null;
            }

            return new OtxRequest
            {
                ShortName = requestPb.ShortName,
                LongName = requestPb.LongName,
                PduString = requestPb.PduString,
                DiagService = DiagServiceConverter(requestPb.DiagService)
            };
        }

        internal static IOtxResponse ResponseConverter(DResponsePb responsePb)
        {
            if (responsePb == null)
            {
                return null;
            }

            // The response parameters are handed to the OtxResponse constructor rather than set as
            // a property, so they are fixed when the object is built.
            var response = new OtxResponse(responsePb.ResponseParameters)
            {
                Result = ResultConverter(responsePb.Result),
                ShortName = responsePb.ShortName,
                LongName = responsePb.LongName,
                ComChannelIdentifier = responsePb.ComChannelIdentifier,
                ResponseState = responsePb.Error != null
                    ? OtxResponseStates.INVALID
                    : ResponseStateConverter(responsePb.ResponseType),
                IsPositive = responsePb.ResponseState == (int)DSpecialResponseStates.Positive
            };

            if (responsePb.Error != null)
            {
                response.ErrorCode = responsePb.Error.Code;
                response.ErrorMessage = responsePb.Error.VendorCodeDescription;
            }

            // Pdu stays unset when no response message is present. Bytefield is assumed non-null
            // whenever ResponseMessage is set.
            if (responsePb.ResponseMessage != null)
            {
                response.Pdu = responsePb.ResponseMessage.Bytefield.ToByteArray();
            }

            return response;
        }

        internal static OtxResultStates ResultStateConverter(DResultStatePb resultState)
        {
            if (resultState != null)
            {
                // ExecutionState is cast straight to the enum. A value with no matching member
                // falls to default and reads as POSITIVE.
                switch ((DSpecialResultStates) resultState.ExecutionState)
                {
                    case DSpecialResultStates.AllFailed:
                        return OtxResultStates.ALL_FAILED;
                    case DSpecialResultStates.AllInvalid:
                        return OtxResultStates.ALL_INVALID;
                    case DSpecialResultStates.AllNegative:
                        return OtxResultStates.ALL_NEGATIVE;
                    case DSpecialResultStates.AllPositive:
                        return OtxResultStates.ALL_POSITIVE;
                    // All three failure variants collapse into a single FAILED state, so the API
                    // cannot tell a communication error from a user abort.
                    case DSpecialResultStates.Failed:
                    case DSpecialResultStates.FailedCommunicationError:
                    case DSpecialResultStates.FailedUserRequest:
                        return OtxResultStates.FAILED;
                    case DSpecialResultStates.Invalid:
                        return OtxResultStates.INVALID;
                    case DSpecialResultStates.Negative:
                        return OtxResultStates.NEGATIVE;
                    // Unknown or unlisted execution states are reported as POSITIVE, the same as a
                    // missing state below.
                    default:
                        return OtxResultStates.POSITIVE;
                }
            }

            // A result with no state message is treated as POSITIVE.
            return OtxResultStates.POSITIVE;
        }

        /// <summary>
        /// Both negative variants map to NEGATIVE, and Positive maps to POSITIVE. Every other code,
        /// including zero, maps to FAILED.
        /// </summary>
        internal static OtxResponseStates ResponseStateConverter(int responseSate)
        {
            switch (responseSate)
            {
                case (int) DSpecialResponseStates.Negative:
                    return OtxResponseStates.NEGATIVE;
                case (int) DSpecialResponseStates.NegativeTpTimeout:
                    return OtxResponseStates.NEGATIVE;
                case (int) DSpecialResponseStates.Positive:
                    return OtxResponseStates.POSITIVE;
                default:
                    return OtxResponseStates.FAILED;
            }
        }

        /// <summary>
        /// Plain casts: an int with no matching member still yields that numeric value, unchanged,
        /// in the target enum.
        /// </summary>
        internal static OtxMcdParameterTypes McdParameterTypeConverter(int parameterType)
        {
            return (OtxMcdParameterTypes)parameterType;
        }

        internal static OtxMcdDataTypes McdDataTypeConverter(int dataType)
        {
            return (OtxMcdDataTypes)dataType;
        }

        internal static OtxMcdResponseTypes McdResponseTypesConverter(int responseType)
        {
            return (OtxMcdResponseTypes)responseType;
        }

        internal static IOtxBusMonitor BusMonitorConverter(DBusMonitorPb busMonitorPb)
        {
            if (busMonitorPb == null)
            {
                return null;
            }

            return new OtxBusMonitor
            {
                Handle = busMonitorPb.Handle
            };
        }

        internal static IOtxDbConfigurationData DbConfigurationDataConverter(DDbConfigurationDataPb dbConfigurationDataPb)
        {
            if (dbConfigurationDataPb == null)
            {
                return null;
            }

            return new OtxDbConfigurationData()
            {
                Description = dbConfigurationDataPb.Description,
                DescriptionID = dbConfigurationDataPb.DescriptionID,
                LongName = dbConfigurationDataPb.LongName,
                LongNameID = dbConfigurationDataPb.LongNameID,
                ShortName = dbConfigurationDataPb.ShortName,
                UniqueObjectIdentifier = dbConfigurationDataPb.UniqueObjectIdentifier,
                ObjectType = dbConfigurationDataPb.ObjectType,
                DbComChannel = dbConfigurationDataPb.DbComChannel != null ? DbComChannelConverter(dbConfigurationDataPb.DbComChannel) : null
            };
        }

        /// <summary>
        /// Unlike the other converters, this always returns an object; a null message gives an
        /// OtxFlashJob with no Parent.
        /// </summary>
        internal static IOtxFlashJob FlashJobConverter(DFlashJobPb flashJobPb)
        {
            // Created before the null check so that a null message still yields a usable empty
            // job.
            var otxFlashJob = new OtxFlashJob();
            if (flashJobPb != null)
            {
                otxFlashJob.Parent = DiagServiceConverter(flashJobPb.Parent);
            }
            return otxFlashJob;
        }

        internal static IOtxFlashSession FlashSessionComverter(DFlashSessionPb dFlashSessionPb)
        {
            OtxFlashSession otxFlashSession = null;
            if (dFlashSessionPb != null)
            {
                otxFlashSession = new OtxFlashSession();
                otxFlashSession.FlashKey = dFlashSessionPb.FlashKey;
                otxFlashSession.Identifier = dFlashSessionPb.Identifier;
                otxFlashSession.IsDownload = dFlashSessionPb.IsDownload;
                otxFlashSession.Priority = dFlashSessionPb.Priority;
                // SessionId takes the message's ShortName, not its Identifier, which goes to
                // Identifier above.
                otxFlashSession.SessionId = dFlashSessionPb.ShortName;
            }
            return otxFlashSession;
        }

        internal static IOtxDbConfigurationRecord DbConfigurationRecordConverter(DDbConfigurationRecordPb dbConfigurationRecordPb)
        {
            OtxDbConfigurationRecord otxDbConfigurationRecord = null;
            if (dbConfigurationRecordPb != null)
            {
                otxDbConfigurationRecord = new OtxDbConfigurationRecord();
                otxDbConfigurationRecord.DbConfigurationData = DbConfigurationDataConverter(dbConfigurationRecordPb.DbConfigurationData);
                otxDbConfigurationRecord.Description = dbConfigurationRecordPb.Description;
                otxDbConfigurationRecord.DescriptionID = dbConfigurationRecordPb.DescriptionID;
                otxDbConfigurationRecord.LongName = dbConfigurationRecordPb.LongName;
                otxDbConfigurationRecord.LongNameID = dbConfigurationRecordPb.LongNameID;
                otxDbConfigurationRecord.ShortName = dbConfigurationRecordPb.ShortName;
                otxDbConfigurationRecord.UniqueObjectIdentifier = dbConfigurationRecordPb.UniqueObjectIdentifier;
                otxDbConfigurationRecord.ObjectType = dbConfigurationRecordPb.ObjectType;
            }
            return otxDbConfigurationRecord;
        }

        internal static IOtxDbDataRecord DbDataRecordConverter(DDbDataRecordPb dbDataRecordPb)
        {
            OtxDbDataRecord otxDbDataRecord = null;
            if (dbDataRecordPb != null)
            {
                otxDbDataRecord = new OtxDbDataRecord();                
                // A record carries either its data id or its key; the other stays null.
                if (dbDataRecordPb.KindCase == DDbDataRecordPb.KindOneofCase.DataId)
                    otxDbDataRecord.DataId = dbDataRecordPb.DataId;
                if (dbDataRecordPb.KindCase == DDbDataRecordPb.KindOneofCase.Key)
                    otxDbDataRecord.Key = dbDataRecordPb.Key;
                otxDbDataRecord.Description = dbDataRecordPb.Description;
                otxDbDataRecord.DescriptionID = dbDataRecordPb.DescriptionID;
                otxDbDataRecord.LongName = dbDataRecordPb.LongName;
                otxDbDataRecord.LongNameID = dbDataRecordPb.LongNameID;
                otxDbDataRecord.ObjectType = dbDataRecordPb.ObjectType;
                otxDbDataRecord.ShortName = dbDataRecordPb.ShortName;
                otxDbDataRecord.UniqueObjectIdentifier = dbDataRecordPb.UniqueObjectIdentifier;
                otxDbDataRecord.DbConfigurationRecord = DbConfigurationRecordConverter(dbDataRecordPb.DbConfigurationRecord);
            }
            return otxDbDataRecord;
        }

        internal static IOtxDbOptionItem DbOptionItemConverter(DDbOptionItemPb dbOptionItemPb)
        {
            OtxDbOptionItem otxDbOptionItem = null;
            if (dbOptionItemPb != null)
            {
                otxDbOptionItem = new OtxDbOptionItem();
                otxDbOptionItem.BitLength = dbOptionItemPb.BitLength;
                otxDbOptionItem.BitPosition = dbOptionItemPb.BitPosition;
                otxDbOptionItem.BytePosition = dbOptionItemPb.BytePosition;
                otxDbOptionItem.DecimalPlaces = dbOptionItemPb.DecimalPlaces;
                otxDbOptionItem.Description = dbOptionItemPb.Description;
                otxDbOptionItem.DescriptionID = dbOptionItemPb.DescriptionID;
                otxDbOptionItem.IsComplex = dbOptionItemPb.IsComplex;
                otxDbOptionItem.LongName = dbOptionItemPb.LongName;
                otxDbOptionItem.LongNameID = dbOptionItemPb.LongNameID;
                otxDbOptionItem.ObjectType = dbOptionItemPb.ObjectType;
                otxDbOptionItem.PhysicalDefaultValueAsString = dbOptionItemPb.PhysicalDefaultValueAsString;
                otxDbOptionItem.ReadAudienceState = dbOptionItemPb.ReadAudienceState;
                otxDbOptionItem.Semantic = dbOptionItemPb.Semantic;
                otxDbOptionItem.ShortName = dbOptionItemPb.ShortName;
                otxDbOptionItem.UnitAsString = dbOptionItemPb.UnitAsString;
                otxDbOptionItem.WriteAudienceState = dbOptionItemPb.WriteAudienceState;
                otxDbOptionItem.UniqueObjectIdentifier = dbOptionItemPb.UniqueObjectIdentifier;
                // Items are appended to the collections the new object already owns, in source
                // order; null entries convert to null elements.
                foreach (var pb in dbOptionItemPb.DbItemValues)
                {
                    otxDbOptionItem.DbItemValue.Add(DbItemValueConverter(pb));
                }
                foreach (var pb in dbOptionItemPb.TextTableElements)
                {
                    otxDbOptionItem.TextTableElement.Add(TextTableElementConverter(pb));
                }
                otxDbOptionItem.DataType = ConvertMcdDataType(dbOptionItemPb.DataType);
                otxDbOptionItem.Interval = IntervalConverter(dbOptionItemPb.Interval);
            }
            return otxDbOptionItem;
        }

        /// <summary>
        /// Maps each manager data-type code onto the API enum by name, so the two enums need not
        /// share numbering. Codes with no case fall back to A_ASCIISTRING rather than failing; for
        /// example, an unknown 999 comes back as A_ASCIISTRING.
        /// </summary>
        private static OtxMcdDataTypes ConvertMcdDataType(int dataType)
        {
            switch (dataType)
            {
                case (int)DMcdDataTypes.AAsciistring:
                    return OtxMcdDataTypes.A_ASCIISTRING;
                case (int)DMcdDataTypes.ABitfield:
                    return OtxMcdDataTypes.A_BITFIELD;
                case (int)DMcdDataTypes.ABoolean:
                    return OtxMcdDataTypes.A_BOOLEAN;
                case (int)DMcdDataTypes.ABytefield:
                    return OtxMcdDataTypes.A_BYTEFIELD;
                case (int)DMcdDataTypes.AFloat32:
                    return OtxMcdDataTypes.A_FLOAT32;
                case (int)DMcdDataTypes.AFloat64:
                    return OtxMcdDataTypes.A_FLOAT64;
                case (int)DMcdDataTypes.AInt16:
                    return OtxMcdDataTypes.A_INT16;
                case (int)DMcdDataTypes.AInt32:
                    return OtxMcdDataTypes.A_INT32;
                case (int)DMcdDataTypes.AInt64:
                    return OtxMcdDataTypes.A_INT64;
                case (int)DMcdDataTypes.AInt8:
                    return OtxMcdDataTypes.A_INT8;
                case (int)DMcdDataTypes.AUint16:
                    return OtxMcdDataTypes.A_UINT16;
                case (int)DMcdDataTypes.AUint32:
                    return OtxMcdDataTypes.A_UINT32;
                case (int)DMcdDataTypes.AUint64:
                    return OtxMcdDataTypes.A_UINT64;
                case (int)DMcdDataTypes.AUint8:
                    return OtxMcdDataTypes.A_UINT8;
                case (int)DMcdDataTypes.AUnicode2string:
                    return OtxMcdDataTypes.A_UNICODE2STRING;
                case (int)DMcdDataTypes.Dtc:
                    return OtxMcdDataTypes.DTC;
                case (int)DMcdDataTypes.EndOfPdu:
                    return OtxMcdDataTypes.END_OF_PDU;
                case (int)DMcdDataTypes.Envdata:
                    return OtxMcdDataTypes.ENVDATA;
                case (int)DMcdDataTypes.Envdatadesc:
                    return OtxMcdDataTypes.ENVDATADESC;
                case (int)DMcdDataTypes.Field:
                    return OtxMcdDataTypes.FIELD;
                case (int)DMcdDataTypes.Key:
                    return OtxMcdDataTypes.KEY;
                case (int)DMcdDataTypes.Lengthkey:
                    return OtxMcdDataTypes.LENGTHKEY;
                case (int)DMcdDataTypes.Multiplexer:
                    return OtxMcdDataTypes.MULTIPLEXER;
                case (int)DMcdDataTypes.NoType:
                    return OtxMcdDataTypes.NO_TYPE;
                case (int)DMcdDataTypes.StructField:
                    return OtxMcdDataTypes.STRUCT_FIELD;
                case (int)DMcdDataTypes.Structure:
                    return OtxMcdDataTypes.STRUCTURE;
                case (int)DMcdDataTypes.Table:
                    return OtxMcdDataTypes.TABLE;
                case (int)DMcdDataTypes.TableRow:
                    return OtxMcdDataTypes.TABLE_ROW;
                case (int)DMcdDataTypes.Texttable:
                    return OtxMcdDataTypes.TEXTTABLE;
            }
            return OtxMcdDataTypes.A_ASCIISTRING;
        }

        internal static IOtxDbItemValue DbItemValueConverter(DDbItemValuePb dbItemValuePb)
        {
            OtxDbItemValue otxDbItemValue = null;
            if (dbItemValuePb != null)
            {
                otxDbItemValue = new OtxDbItemValue();
                otxDbItemValue.Key = dbItemValuePb.Key;
                otxDbItemValue.Meaning = dbItemValuePb.Meaning;
                otxDbItemValue.MeaningId = dbItemValuePb.MeaningId;
                otxDbItemValue.PhysicalConstantValueAsString = dbItemValuePb.PhysicalConstantValueAsString;
                otxDbItemValue.Rule = dbItemValuePb.Rule;
            }
            return otxDbItemValue;
        }

        internal static IOtxInterval IntervalConverter(DIntervalPb dIntervalPd)
        {
            OtxInterval otxInterval = null;
            if (dIntervalPd != null)
            {
                otxInterval = new OtxInterval();
                otxInterval.LowerLimit = dIntervalPd.LowerLimit;
                otxInterval.LowerLimitType = dIntervalPd.LowerLimitType;
                otxInterval.UpperLimit = dIntervalPd.UpperLimit;
                otxInterval.UpperLimitType = dIntervalPd.UpperLimitType;
            }
            return otxInterval;
        }

        /// <summary>
        /// Requires a non-null pb. The optional channel is converted only when present and
        /// otherwise left at its default.
        /// </summary>
        internal static IOtxDbDiagService DbDiagServiceConverter(DDbDiagServicePb pb)
        {
            var otxDbDiagService = new OtxDbDiagService();
            otxDbDiagService.Description = pb.Description;
            otxDbDiagService.DescriptionID = pb.DescriptionID;
            otxDbDiagService.Semantic = pb.Semantic;
            otxDbDiagService.ShortName = pb.ShortName;
            otxDbDiagService.LongName = pb.LongName;
            otxDbDiagService.LongNameID = pb.LongNameID;
            otxDbDiagService.ObjectType = pb.ObjectType;
            otxDbDiagService.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            if (pb.DbComChannel != null)
            {
                otxDbDiagService.DbComChannel = DbComChannelConverter(pb.DbComChannel);
            }
            return otxDbDiagService;
        }

        internal static IOtxDbEnvDataDesc DbEnvDataDescConverter(DDbEnvDataDescPb pb)
        {
            var otxDbEnvDataDesc = new OtxDbEnvDataDesc();
            otxDbEnvDataDesc.Description = pb.Description;
            otxDbEnvDataDesc.DescriptionID = pb.DescriptionID;
            otxDbEnvDataDesc.ShortName = pb.ShortName;
            otxDbEnvDataDesc.LongName = pb.LongName;
            otxDbEnvDataDesc.LongNameID = pb.LongNameID;
            otxDbEnvDataDesc.ObjectType = pb.ObjectType;
            otxDbEnvDataDesc.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            // Only the parent named by the oneof is read. With no parent set, neither DbComChannel
            // nor DbSubComponent is assigned.
            switch (pb.ParentCase)
            {
                case DDbEnvDataDescPb.ParentOneofCase.DbComChannel:
                    if (pb.DbComChannel != null)
                    {
                        otxDbEnvDataDesc.DbComChannel = DbComChannelConverter(pb.DbComChannel);
                    }
                    break;
                case DDbEnvDataDescPb.ParentOneofCase.DbSubComponent:
                    if (pb.DbSubComponent != null)
                    {
                        otxDbEnvDataDesc.DbSubComponent = DbSubComponentConverter(pb.DbSubComponent);
                    }
                    break;
            }
            return otxDbEnvDataDesc;
        }

        internal static IOtxDbFaultMemory DbFaultMemoryConverter(DDbFaultMemoryPb pb)
        {
            var otxDbFaultMemory = new OtxDbFaultMemory();
            otxDbFaultMemory.ShortName = pb.ShortName;
            otxDbFaultMemory.Description = pb.Description;
            otxDbFaultMemory.DescriptionID = pb.DescriptionID;
            otxDbFaultMemory.LongName = pb.LongName;
            otxDbFaultMemory.LongNameID = pb.LongNameID;
            otxDbFaultMemory.ObjectType = pb.ObjectType;
            otxDbFaultMemory.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            if (pb.DbComChannel != null)
            {
                otxDbFaultMemory.DbComChannel = DbComChannelConverter(pb.DbComChannel);
            }
            return otxDbFaultMemory;
        }

        internal static IOtxDbSubComponent DbSubComponentConverter(DDbSubComponentPb pb)
        {
            var otxDbSubComponent = new OtxDbSubComponent();
            otxDbSubComponent.ShortName = pb.ShortName;
            otxDbSubComponent.Semantic = pb.Semantic;
            otxDbSubComponent.Description = pb.Description;
            otxDbSubComponent.DescriptionID = pb.DescriptionID;
            otxDbSubComponent.LongName = pb.LongName;
            otxDbSubComponent.LongNameID = pb.LongNameID;
            otxDbSubComponent.ObjectType = pb.ObjectType;
            otxDbSubComponent.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            if (pb.DbComChannel != null)
            {
                otxDbSubComponent.DbComChannel = DbComChannelConverter(pb.DbComChannel);
            }
            return otxDbSubComponent;
        }

        internal static IOtxDbTable DbTableConverter(DDbTablePb pb)
        {
            var otxDbTable = new OtxDbTable();
            otxDbTable.ShortName = pb.ShortName;
            otxDbTable.Semantic = pb.Semantic;
            otxDbTable.Description = pb.Description;
            otxDbTable.DescriptionID = pb.DescriptionID;
            otxDbTable.LongName = pb.LongName;
            otxDbTable.LongNameID = pb.LongNameID;
            otxDbTable.ObjectType = pb.ObjectType;
            otxDbTable.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            // Either a channel or a parameter becomes the parent, never both, as selected by
            // ParentCase.
            switch (pb.ParentCase)
            {
                case DDbTablePb.ParentOneofCase.DbComChannel:
                    if (pb.DbComChannel != null)
                    {
                        otxDbTable.DbComChannel = DbComChannelConverter(pb.DbComChannel);
                    }
                    break;
                case DDbTablePb.ParentOneofCase.DbParameter:
                    if (pb.DbParameter != null)
                    {
                        otxDbTable.DbParameter = DbParameterConverter(pb.DbParameter);
                    }
                    break;
            }
            return otxDbTable;
        }

        internal static IOtxDbParameter DbParameterConverter(DDbParameterPb pb)
        {
            var otxDbParameter = new OtxDbParameter();
            otxDbParameter.ShortName = pb.ShortName;
            otxDbParameter.Semantic = pb.Semantic;
            otxDbParameter.Description = pb.Description;
            otxDbParameter.DescriptionID = pb.DescriptionID;
            otxDbParameter.LongName = pb.LongName;
            otxDbParameter.LongNameID = pb.LongNameID;
            otxDbParameter.ObjectType = pb.ObjectType;
            otxDbParameter.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            otxDbParameter.BitLength = pb.BitLength;
            otxDbParameter.BitPos = pb.BitPos;
            otxDbParameter.ByteLength = pb.ByteLength;
            otxDbParameter.BytePos = pb.BytePos;
            otxDbParameter.CodedDefaultValue = pb.CodedDefaultValue;
            // DataType is cast numerically here, unlike DbOptionItemConverter, which maps by name
            // through ConvertMcdDataType. The two paths agree only where the enum values line up.
            otxDbParameter.DataType = (OtxMcdDataTypes)pb.DataType;
            otxDbParameter.DecimalPlaces = pb.DecimalPlaces;
            otxDbParameter.DefaultValue = pb.DefaultValue;
            otxDbParameter.DisplayLevel = pb.DisplayLevel;
            otxDbParameter.MCDParameterType = (OtxMcdParameterTypes)pb.MCDParameterType;
            otxDbParameter.MaxLength = pb.MaxLength;
            otxDbParameter.MinLength = pb.MinLength;
            otxDbParameter.ODXBytePos = pb.ODXBytePos;
            otxDbParameter.Radix = pb.Radix;
            otxDbParameter.IsConstant = pb.IsConstant;
            otxDbParameter.IsVariableLength = pb.IsVariableLength;
            otxDbParameter.MaxNumberOfItems = pb.MaxNumberOfItems;
            otxDbParameter.Unit = pb.Unit;
            // The list is always created, so callers get an empty list rather than null when there
            // are no values.
            otxDbParameter.NrcConstValues = new List<long>();
            if(pb.NrcConstValues!=null)
            {
                foreach (long nrc in pb.NrcConstValues)
                {
                    otxDbParameter.NrcConstValues.Add(nrc);
                }
            }
            return otxDbParameter;
        }

        internal static IOtxDbRequest DbRequestConverter(DDbRequestPb pb)
        {
            var otxDbRequest = new OtxDbRequest();
            otxDbRequest.ShortName = pb.ShortName;
            otxDbRequest.Description = pb.Description;
            otxDbRequest.DescriptionID = pb.DescriptionID;
            otxDbRequest.LongName = pb.LongName;
            otxDbRequest.LongNameID = pb.LongNameID;
            otxDbRequest.ObjectType = pb.ObjectType;
            otxDbRequest.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            otxDbRequest.PDUMaxLength = pb.PDUMaxLength;
            otxDbRequest.PDUMinLength = pb.PDUMinLength;
            // DefaultPDU is copied into a new array and is expected to be non-null.
            otxDbRequest.DefaultPDU = pb.DefaultPDU.ToByteArray();
            if (pb.DbDiagService !=  null)
            {
                otxDbRequest.DbDiagService = DbDiagServiceConverter(pb.DbDiagService);
            }
            return otxDbRequest;
        }

        internal static IOtxDbResponse DbResponseConverter(DDbResponsePb pb)
        {
            var otxDbResponse = new OtxDbResponse();
            otxDbResponse.ShortName = pb.ShortName;
            otxDbResponse.Description = pb.Description;
            otxDbResponse.DescriptionID = pb.DescriptionID;
            otxDbResponse.LongName = pb.LongName;
            otxDbResponse.LongNameID = pb.LongNameID;
            otxDbResponse.ObjectType = pb.ObjectType;
            otxDbResponse.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            otxDbResponse.ResponseType = pb.ResponseType;
            if (pb.DbDiagService != null)
            {
                otxDbResponse.DbDiagService = DbDiagServiceConverter(pb.DbDiagService);
            }
            return otxDbResponse;
        }

        internal static IOtxDbSpecialDataGroup DbSpecialDataGroupConverter(DDbSpecialDataGroupPb pb)
        {
            var otxDbSpecialDataGroup = new OtxDbSpecialDataGroup();
            otxDbSpecialDataGroup.Caption = pb.Caption;
            otxDbSpecialDataGroup.SemanticInformation = pb.SemanticInformation;
            // Always creates the list, even when Datas is empty.
            otxDbSpecialDataGroup.DbSpecialData = new List<IOtxDbSpecialData>();
            if (pb.Datas != null)
            {
                foreach (var dbSpecialDataPb in pb.Datas)
                {
                    otxDbSpecialDataGroup.DbSpecialData.Add(DbSpecialDataConverter(dbSpecialDataPb));
                }
            }
            return otxDbSpecialDataGroup;
        }

        /// <summary>
        /// Element and group are each optional and converted independently; groups nest recursively
        /// through DbSpecialDataGroupConverter.
        /// </summary>
        internal static IOtxDbSpecialData DbSpecialDataConverter(DDbSpecialDataPb pb)
        {
            var otxDbSpecialData = new OtxDbSpecialData();
            if (pb.DataElement != null)
            {
                otxDbSpecialData.DataElement = DbSpecialDataElementConverter(pb.DataElement);
            }
            if (pb.DataGroup != null)
            {
                otxDbSpecialData.DataGroup = DbSpecialDataGroupConverter(pb.DataGroup);
            }
            return otxDbSpecialData;
        }

        internal static IOtxDbSpecialDataElement DbSpecialDataElementConverter(DDbSpecialDataElementPb pb)
        {
            var otxDbSpecialDataElement = new OtxDbSpecialDataElement();
            otxDbSpecialDataElement.TextId = pb.TextId;
            otxDbSpecialDataElement.Content = pb.Content;
            otxDbSpecialDataElement.SemanticInformation = pb.SemanticInformation;
            return otxDbSpecialDataElement;
        }

        internal static IOtxDbDiagTroubleCode DbDiagTroubleCodeConverter(DDbDiagTroubleCodePb pb)
        {
            var otxDbDiagTroubleCode = new OtxDbDiagTroubleCode();
            otxDbDiagTroubleCode.ShortName = pb.ShortName;
            otxDbDiagTroubleCode.Description = pb.Description;
            otxDbDiagTroubleCode.DescriptionID = pb.DescriptionID;
            otxDbDiagTroubleCode.LongName = pb.LongName;
            otxDbDiagTroubleCode.LongNameID = pb.LongNameID;
            otxDbDiagTroubleCode.ObjectType = pb.ObjectType;
            otxDbDiagTroubleCode.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            otxDbDiagTroubleCode.TextID = pb.TextID;
            otxDbDiagTroubleCode.DisplayTroubleCode= pb.DisplayTroubleCode;
            otxDbDiagTroubleCode.DTCText = pb.DTCText;
            otxDbDiagTroubleCode.Level = pb.Level;
            otxDbDiagTroubleCode.Code = pb.Code;
            // SpecialDataGroups is always non-null; it stays empty when the message has no groups.
            otxDbDiagTroubleCode.SpecialDataGroups = new List<IOtxDbSpecialDataGroup>();
            if (pb.DbSDGs != null)
            {
                foreach (var dbSpecialDataGroupPb in pb.DbSDGs)
                {
                    otxDbDiagTroubleCode.SpecialDataGroups.Add(DbSpecialDataGroupConverter(dbSpecialDataGroupPb));
                }
            }
            return otxDbDiagTroubleCode;
        }

        internal static IOtxTextTableElement TextTableElementConverter(DTextTableElementPb dTextTableElementPb)
        {
            OtxTextTableElement otxTextTableElement = null;
            if (dTextTableElementPb != null)
            {
                otxTextTableElement = new OtxTextTableElement();
                // The interval is optional; when it is absent, Interval keeps its default.
                if (dTextTableElementPb.Interval != null)
                {
                    otxTextTableElement.Interval = IntervalConverter
                        (dTextTableElementPb.Interval);
                }
                otxTextTableElement.LongName = dTextTableElementPb.LongName;
                otxTextTableElement.LongNameId = dTextTableElementPb.LongNameId;
            }
            return otxTextTableElement;
        }

        /// <summary>
        /// Requires a non-null pb. The channel's Identifier becomes ShortName, matching
        /// ComChannelConverter.
        /// </summary>
        internal static IOtxDbComChannel DbComChannelConverter(DDbComChannelPb pb)
        {
            var otxDbComChannel = new OtxDbComChannel();
            otxDbComChannel.Description = pb.Description;
            otxDbComChannel.DescriptionID = pb.DescriptionID;
            otxDbComChannel.EcuVariantName = pb.EcuVariantName;
            otxDbComChannel.ShortName = pb.Identifier;
            otxDbComChannel.LongName = pb.LongName;
            otxDbComChannel.LongNameID = pb.LongNameID;
            otxDbComChannel.ObjectType = pb.ObjectType;
            otxDbComChannel.UniqueObjectIdentifier = pb.UniqueObjectIdentifier;
            return otxDbComChannel;
        }

        internal static IOtxDbMatchingParameter DbMatchingParameterConverter(DDbMatchingParameterPb pb)
        {
            var otxDbMatchingParameter = new OtxDbMatchingParameter();
            otxDbMatchingParameter.Path = pb.Path;
            if (pb.DbSubComponent != null)
            {
                otxDbMatchingParameter.DbSubComponent = DbSubComponentConverter(pb.DbSubComponent);
            }
            return otxDbMatchingParameter;
        }
    }
}
