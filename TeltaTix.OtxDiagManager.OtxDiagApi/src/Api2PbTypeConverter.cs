/*
 * Converts in-process OTX diagnostic objects (com channels, diag services, requests, responses,
 * results, parameters, values, flash sessions and jobs, and database descriptions) into their
 * generated protobuf messages. Each converter returns null for a null argument and otherwise
 * builds a new message, copying scalar properties and filling nested message fields by calling the
 * converter for each referenced object. The calls form chains such as request to diag service to
 * com channel, or env data description to sub component to com channel. Parameters and their
 * owners call each other in turn, and list values call the value converter again for each element.
 * Every method is static and keeps no state between calls.
 */
using Google.Protobuf;
using DComChannelPb = TeltaTix.OtxDiagManager.Common.DComChannelPb;
using DDbComChannelPb = TeltaTix.OtxDiagManager.Common.DDbComChannelPb;
using DDbDataRecordPb = TeltaTix.OtxDiagManager.Common.DDbDataRecordPb;
using DDbDiagServicePb = TeltaTix.OtxDiagManager.Common.DDbDiagServicePb;
using DDbEnvDataDescPb = TeltaTix.OtxDiagManager.Common.DDbEnvDataDescPb;
using DDbFaultMemoryPb = TeltaTix.OtxDiagManager.Common.DDbFaultMemoryPb;
using DDbMatchingParameterPb = TeltaTix.OtxDiagManager.Common.DDbMatchingParameterPb;
using DDbParameterPb = TeltaTix.OtxDiagManager.Common.DDbParameterPb;
using DDbRequestPb = TeltaTix.OtxDiagManager.Common.DDbRequestPb;
using DDbResponsePb = TeltaTix.OtxDiagManager.Common.DDbResponsePb;
using DDbSubComponentPb = TeltaTix.OtxDiagManager.Common.DDbSubComponentPb;
using DDbTablePb = TeltaTix.OtxDiagManager.Common.DDbTablePb;
using DDbConfigurationDataPb = TeltaTix.OtxDiagManager.Common.DDbConfigurationDataPb;
using DDbConfigurationRecordPb = TeltaTix.OtxDiagManager.Common.DDbConfigurationRecordPb;
using DDiagServicePb = TeltaTix.OtxDiagManager.Common.DDiagServicePb;
using DParameterContainerPb = TeltaTix.OtxDiagManager.Common.DParameterContainerPb;
using DParameterPb = TeltaTix.OtxDiagManager.Common.DParameterPb;
using DFlashJobPb = TeltaTix.OtxDiagManager.Common.DFlashJobPb;
using DRequestPb = TeltaTix.OtxDiagManager.Common.DRequestPb;
using DResultPb = TeltaTix.OtxDiagManager.Common.DResultPb;
using DResponsePb = TeltaTix.OtxDiagManager.Common.DResponsePb;
using DValueCollectionPb = TeltaTix.OtxDiagManager.Common.DValueCollectionPb;
using DValuePb = TeltaTix.OtxDiagManager.Common.DValuePb;
using DFlashSessionPb = TeltaTix.OtxDiagManager.Common.DFlashSessionPb;
using IOtxComChannel = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxComChannel;
using IOtxDbComChannel = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbComChannel;
using IOtxDbDataRecord = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDataRecord;
using IOtxDbDiagService = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbDiagService;
using IOtxDbEnvDataDesc = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbEnvDataDesc;
using IOtxDbFaultMemory = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbFaultMemory;
using IOtxDbMatchingParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbMatchingParameter;
using IOtxDbParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbParameter;
using IOtxDbRequest = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbRequest;
using IOtxDbResponse = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbResponse;
using IOtxDbSubComponent = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbSubComponent;
using IOtxDbTable = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbTable;
using IOtxDbConfigurationData = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbConfigurationData;
using IOtxDbConfigurationRecord = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDbConfigurationRecord;
using IOtxDiagService = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxDiagService;
using IOtxFlashJob = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxFlashJob;
using IOtxParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameter;
using IOtxParameterContainer = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxParameterContainer;
using IOtxRequest = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxRequest;
using IOtxResponse = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxResponse;
using IOtxResult = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxResult;
using IOtxValue = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxValue;
using IOtxFlashSession = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.IOtxFlashSession;
using OtxComChannel = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxComChannel;
using OtxDbComChannel = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbComChannel;
using OtxDbDataRecord = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDataRecord;
using OtxDbDiagService = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbDiagService;
using OtxDbEnvDataDesc = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbEnvDataDesc;
using OtxDbFaultMemory = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbFaultMemory;
using OtxDbMatchingParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbMatchingParameter;
using OtxDbParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbParameter;
using OtxDbRequest = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbRequest;
using OtxDbResponse = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbResponse;
using OtxDbSubComponent = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbSubComponent;
using OtxDbTable = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbTable;
using OtxDbConfigurationData = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbConfigurationData;
using OtxDbConfigurationRecord = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDbConfigurationRecord;
using OtxDiagService = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxDiagService;
using OtxFlashJob = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxFlashJob;
using OtxParameter = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxParameter;
using OtxRequest = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxRequest;
using OtxResponse = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxResponse;
using OtxResult = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxResult;
using OtxValue = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxValue;
using OtxFlashSession = TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxFlashSession;
using Convert = System.Convert;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Converters that read concrete members first cast the interface argument to the matching Otx
    /// class, so callers pass instances of those classes. String properties that can be null are
    /// checked before assignment because generated protobuf string setters reject null.
    /// </summary>
    internal static class Api2PbTypeConverter
    {
        internal static DComChannelPb ComChannelConverter(IOtxComChannel comChannel)
        {
            // Stays null unless the argument is an OtxComChannel; the as-cast below also yields
            // null for a null argument, so one check covers both cases.
            DComChannelPb pb = null;
            var item = comChannel as OtxComChannel;

            if(item != null)
            {
                // The handle is always copied, while the two names are copied only when present,
                // so a channel without names still produces a message that carries its handle.
                pb = new DComChannelPb()
                {
                    Handle = item.Handle
                };

                // The channel's ShortName is sent in the message's Identifier field, not in a
                // field called ShortName.
                if(item.ShortName != null)
                    pb.Identifier = item.ShortName;
                if(item.EcuVariantName != null)
                    pb.EcuVariantName = item.EcuVariantName;
            }

            return pb;
        }

        /// <summary>
        /// Produces a diag service message holding the handle and, when one can be built, the
        /// nested com channel message.
        /// </summary>
        public static DDiagServicePb DiagServiceConverter(IOtxDiagService diagService)
        {
            DDiagServicePb pb = null;

            if(diagService != null)
            {
                pb = new DDiagServicePb();
                pb.Handle = diagService.Handle;

                // The cast to OtxDiagService reaches the ComChannel property, which the interface
                // argument does not expose here; ComChannelConverter returns null when there is no
                // channel, and the check below then leaves the field unset.
                var comChannelPb = ComChannelConverter((diagService as OtxDiagService).ComChannel);

                if(comChannelPb != null)
                    pb.ComChannel = comChannelPb;
            }

            return pb;
        }

        /// <summary>
        /// Builds the request message from its names and PDU string, then attaches the converted
        /// diag service, which in turn carries its com channel.
        /// </summary>
        public static DRequestPb RequestConverter(IOtxRequest request)
        {
            DRequestPb pb = null;

            if(request != null)
            {
                pb = new DRequestPb();
                pb.LongName = request.LongName;
                pb.ShortName = request.ShortName;
                // PduString and DiagService are read through the concrete OtxRequest, so the
                // argument must be that class.
                pb.PduString = (request as OtxRequest).PduString;

                DDiagServicePb diagServicePb = DiagServiceConverter((request as OtxRequest).DiagService);

                if(diagServicePb != null)
                {
                    pb.DiagService = diagServicePb;
                }
            }

            return pb;
        }

        /// <summary>
        /// A result is converted only when it is an OtxResult; any other implementation, like null,
        /// yields null.
        /// </summary>
        public static DResultPb ResultConverter(IOtxResult result)
        {
            DResultPb pb = null;
            var item = result as OtxResult;

            if(item != null)
            {
                pb = new DResultPb()
                {
                    Handle = item.Handle
                };

                // The nested service is converted only when present, so a result without a service
                // keeps the protobuf default for that field.
                if(item.DiagService != null)
                {
                    pb.DiagService = DiagServiceConverter(item.DiagService);
                }
            }

            return pb;
        }

        /// <summary>
        /// Builds a response message from its nested result, its names and the com channel
        /// identifier. A response without a result still gets a message, just without the Result
        /// field set.
        /// </summary>
        public static DResponsePb ResponseConverter(IOtxResponse response)
        {
            DResponsePb pb = null;
            var item = response as OtxResponse;

            if(item != null)
            {
                pb = new DResponsePb();
                DResultPb resultPb = ResultConverter(item.Result);
                if(resultPb != null)
                {
                    pb.Result = resultPb;
                }
                if(item.ShortName != null)
                    pb.ShortName = item.ShortName;
                // LongName and ComChannelIdentifier are copied without a null check, so the item
                // is expected to supply both.
                pb.LongName = item.LongName;
                pb.ComChannelIdentifier = item.ComChannelIdentifier;
            }
            return pb;
        }

        /// <summary>
        /// Converts a parameter together with its value and its owning container. Because
        /// ParameterContainerConverter calls back into this method when the owner is itself a
        /// parameter, a nested parameter produces a chain of messages up to its top owner. For
        /// example, P2 owned by P1 owned by response R gives P2.Owner.Parameter = P1 and
        /// P1.Owner.Response = R. The recursion ends at a request, a response, a null owner or an
        /// owner of another kind.
        /// </summary>
        internal static DParameterPb ParameterConverter(IOtxParameter parameter)
        {
            DParameterPb pb = null;

            if(parameter != null)
            {
                pb = new DParameterPb();
                if(parameter.ShortName != null)
                    pb.ShortName = parameter.ShortName;
                if(parameter.Path != null)
                    pb.Path = parameter.Path;
                if(parameter.Semantic != null)
                    pb.Semantic = parameter.Semantic;

                // ValueConverter returns null for a missing value, and the check below then leaves
                // the message's Value field unset.
                var valuePb = ValueConverter(parameter.Value);

                if(valuePb != null)
                    pb.Value = valuePb;

                var parameterContainerPb = ParameterContainerConverter(parameter.Owner);

                if(parameterContainerPb != null)
                    pb.Owner = parameterContainerPb;
            }

            return pb;
        }

        /// <summary>
        /// Wraps a request, response or parameter in a container message with just that one member
        /// set. The type tests run in that order, so an object implementing more than one of these
        /// interfaces is treated as the first that matches. Null and any other container kind
        /// return null.
        /// </summary>
        public static DParameterContainerPb ParameterContainerConverter(IOtxParameterContainer parameterContainer)
        {
            DParameterContainerPb pb = null;

            if(parameterContainer is IOtxRequest)
            {
                DRequestPb pbTmp = RequestConverter(parameterContainer as IOtxRequest);

                if(pbTmp != null)
                {
                    pb = new DParameterContainerPb
                    {
                        Request = pbTmp
                    };
                }
            }
            else if(parameterContainer is IOtxResponse)
            {
                DResponsePb pbTmp = ResponseConverter(parameterContainer as IOtxResponse);

                if(pbTmp != null)
                {
                    pb = new DParameterContainerPb
                    {
                        Response = pbTmp
                    };
                }
            }
            else if(parameterContainer is IOtxParameter)
            {
                DParameterPb pbTmp = ParameterConverter(parameterContainer as IOtxParameter);

                if(pbTmp != null)
                {
                    pb = new DParameterContainerPb
                    {
                        Parameter = pbTmp
                    };
                }
            }

            return pb;
        }

        /// <summary>
        /// Copies a value into the message member named by the value's KindCase, then always copies
        /// its string form. KindCase uses the protobuf enum itself, so each case maps one to one to
        /// a message member.
        /// </summary>
        internal static DValuePb ValueConverter(IOtxValue value)
        {
            if(value != null)
            {
                var pb = new DValuePb();

                // Each case unboxes ParameterValue with a direct cast, which in C# needs the exact
                // boxed type; a boxed int under Int64, for example, throws InvalidCastException
                // instead of widening.
                switch(((OtxValue) value).KindCase)
                {
                    // With no kind set, only ValueAsString below is written, so the message
                    // carries text but no typed member.
                    case DValuePb.KindOneofCase.None:
                        break;
                    case DValuePb.KindOneofCase.Bool:
                        pb.Bool = (bool) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Asciistring:
                        pb.Asciistring = (string) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Bytefield:
                        // CopyFrom copies the bytes into an immutable ByteString, so later changes
                        // to the source array do not reach the message.
                        pb.Bytefield = ByteString.CopyFrom((byte[]) value.ParameterValue);
                        break;
                    case DValuePb.KindOneofCase.Float32:
                        pb.Float32 = (float) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Float64:
                        pb.Float64 = (double) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Int32:
                        pb.Int32 = (int) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Int64:
                        pb.Int64 = (long) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Uint32:
                        pb.Uint32 = (uint) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.Uint64:
                        pb.Uint64 = (ulong) value.ParameterValue;
                        break;
                    case DValuePb.KindOneofCase.DbTroubleCode:
                        // A trouble code is stored as an int in ParameterValue and wrapped in its
                        // own message, with the int placed in Code.
                        pb.DbTroubleCode = new Common.DDbDiagTroubleCodePb {Code = (int) value.ParameterValue};
                        break;
                    case DValuePb.KindOneofCase.List:
                        // A list value holds an IList of further values; each element is converted
                        // recursively, so nested lists become nested collections to any depth.
                        var list = (System.Collections.IList) ((OtxValue) value).ParameterValue;

                        if(list != null)
                        {
                            var valueCollection = new DValueCollectionPb();

                            foreach(var item in list)
                            {
                                // Elements that are not IOtxValue are skipped rather than failing.
                                // For example, the list [Int32 5, a plain string, Bool true] gives
                                // a collection of two items.
                                if(item is IOtxValue)
                                {
                                    valueCollection.Items.Add(ValueConverter((IOtxValue) item));
                                }
                            }

                            // A null list leaves List unset, while an empty list still sets an
                            // empty collection, so the two cases stay distinguishable on the
                            // receiving side.
                            pb.List = valueCollection;
                        }
                        break;
                }

                // Set for every kind, None included, so the receiver always gets a printable form
                // alongside the typed member.
                pb.ValueAsString = value.ValueAsString;

                return pb;
            }

            return null;
        }

        /// <summary>
        /// Copies the flash session's key, identifier, direction flag and priority into the
        /// message.
        /// </summary>
        internal static DFlashSessionPb FlashSessionConverter(IOtxFlashSession flashSession)
        {
            DFlashSessionPb pb = null;

            if(flashSession != null)
            {
                var item = flashSession as OtxFlashSession;
                pb = new DFlashSessionPb
                {
                    FlashKey = item.FlashKey,
                    Identifier = item.Identifier,
                    IsDownload = item.IsDownload,
                    Priority = item.Priority,
                    ShortName = item.SessionId
                };
            }

            return pb;
        }

        /// <summary>
        /// Maps a database com channel's descriptive metadata into a message. The item's ShortName
        /// is sent as Identifier, as in ComChannelConverter.
        /// </summary>
        internal static DDbComChannelPb DbComChannelConverter(IOtxDbComChannel comChannel)
        {
            DDbComChannelPb pb = null;

            if(comChannel != null)
            {
                var item = comChannel as OtxDbComChannel;

                pb = new DDbComChannelPb
                {
                    Description = item.Description,
                    DescriptionID = item.DescriptionID,
                    Identifier = item.ShortName,
                    EcuVariantName = item.EcuVariantName,
                    LongName = item.LongName,
                    LongNameID = item.LongNameID,
                    ObjectType = item.ObjectType,
                    UniqueObjectIdentifier = item.UniqueObjectIdentifier
                };
            }

            return pb;
        }

        /// <summary>
        /// Copies the service's descriptive metadata and, when the service has one, attaches its
        /// database com channel through DbComChannelConverter.
        /// </summary>
        internal static DDbDiagServicePb DbDiagServiceConverter(IOtxDbDiagService dbDiagService)
        {
            DDbDiagServicePb pb = null;
            if(dbDiagService != null)
            {
                var item = dbDiagService as OtxDbDiagService;

                pb = new DDbDiagServicePb
                {
                    Description = item.Description,
                    DescriptionID = item.DescriptionID,
                    ShortName = item.ShortName,
                    Semantic = item.Semantic,
                    LongName = item.LongName,
                    LongNameID = item.LongNameID,
                    ObjectType = item.ObjectType,
                    UniqueObjectIdentifier = item.UniqueObjectIdentifier
                };

                if(item.DbComChannel != null)
                {
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                }
            }
            return pb;
        }

        /// <summary>
        /// An env data description may refer to both a com channel and a sub component. Each is
        /// converted separately, and the sub component brings its own com channel again, so the
        /// same channel can appear twice in the message tree.
        /// </summary>
        internal static DDbEnvDataDescPb DbEnvDataDescConverter(IOtxDbEnvDataDesc dbEnvDataDesc)
        {
            DDbEnvDataDescPb pb = null;

            if(dbEnvDataDesc != null)
            {
                var item = dbEnvDataDesc as OtxDbEnvDataDesc;

                pb = new DDbEnvDataDescPb
                {
                    Description = item.Description,
                    DescriptionID = item.DescriptionID,
                    ShortName = item.ShortName,
                    LongName = item.LongName,
                    LongNameID = item.LongNameID,
                    ObjectType = item.ObjectType,
                    UniqueObjectIdentifier = item.UniqueObjectIdentifier
                };

                if(item.DbComChannel != null)
                {
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                }

                if(item.DbSubComponent != null)
                {
                    pb.DbSubComponent = DbSubComponentConverter(item.DbSubComponent);
                }
            }

            return pb;
        }

        /// <summary>
        /// Same descriptive fields as the diag service, Semantic included, plus the optional com
        /// channel.
        /// </summary>
        internal static DDbSubComponentPb DbSubComponentConverter(IOtxDbSubComponent dbSubComponent)
        {
            DDbSubComponentPb pb = null;

            if(dbSubComponent != null)
            {
                var item = dbSubComponent as OtxDbSubComponent;

                pb = new DDbSubComponentPb
                {
                    Description = item.Description,
                    DescriptionID = item.DescriptionID,
                    ShortName = item.ShortName,
                    Semantic = item.Semantic,
                    LongName = item.LongName,
                    LongNameID = item.LongNameID,
                    ObjectType = item.ObjectType,
                    UniqueObjectIdentifier = item.UniqueObjectIdentifier
                };

                if(item.DbComChannel != null)
                {
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                }
            }

            return pb;
        }

        /// <summary>
        /// Copies the fault memory's metadata and attaches its com channel when one exists; the
        /// fault memory message has no Semantic field set here.
        /// </summary>
        internal static DDbFaultMemoryPb DbFaultMemoryConverter(IOtxDbFaultMemory dbFaultMemory)
        {
            DDbFaultMemoryPb pb = null;

            if(dbFaultMemory != null)
            {
                var item = dbFaultMemory as OtxDbFaultMemory;

                pb = new DDbFaultMemoryPb
                {
                    Description = item.Description,
                    DescriptionID = item.DescriptionID,
                    ShortName = item.ShortName,
                    LongName = item.LongName,
                    LongNameID = item.LongNameID,
                    ObjectType = item.ObjectType,
                    UniqueObjectIdentifier = item.UniqueObjectIdentifier
                };

                if(item.DbComChannel != null)
                {
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                }
            }

            return pb;
        }

        /// <summary>
        /// Only the path and the optional sub component are transferred; the sub component carries
        /// its own com channel.
        /// </summary>
        internal static DDbMatchingParameterPb DbMatchingParameterConverter(IOtxDbMatchingParameter dbMatchingParameter)
        {
            DDbMatchingParameterPb pb = null;

            if(dbMatchingParameter != null)
            {
                var item = dbMatchingParameter as OtxDbMatchingParameter;

                pb = new DDbMatchingParameterPb
                {
                    Path = item.Path
                };

                if(item.DbSubComponent != null)
                {
                    pb.DbSubComponent = DbSubComponentConverter(item.DbSubComponent);
                }
            }

            return pb;
        }

        /// <summary>
        /// Only the short name of a database parameter is transferred.
        /// </summary>
        internal static DDbParameterPb DbParameterConverter(IOtxDbParameter dbParameter)
        {
            DDbParameterPb pb = null;

            if(dbParameter != null)
            {
                var item = dbParameter as OtxDbParameter;

                pb = new DDbParameterPb
                {
                    ShortName = item.ShortName
                };
            }

            return pb;
        }

        /// <summary>
        /// Sends the request's short name plus its owning database diag service, which carries the
        /// service's com channel.
        /// </summary>
        internal static DDbRequestPb DbRequestConverter(IOtxDbRequest dbRequest)
        {
            DDbRequestPb pb = null;

            if(dbRequest != null)
            {
                var item = dbRequest as OtxDbRequest;

                pb = new DDbRequestPb
                {
                    ShortName = item.ShortName
                };

                if(item.DbDiagService != null)
                {
                    pb.DbDiagService = DbDiagServiceConverter(item.DbDiagService);
                }
            }

            return pb;
        }

        /// <summary>
        /// Mirrors DbRequestConverter for responses: short name plus the optional database diag
        /// service.
        /// </summary>
        internal static DDbResponsePb DbResponseConverter(IOtxDbResponse dbResponse)
        {
            DDbResponsePb pb = null;

            if(dbResponse != null)
            {
                var item = dbResponse as OtxDbResponse;

                pb = new DDbResponsePb
                {
                    ShortName = item.ShortName
                };

                if(item.DbDiagService != null)
                {
                    pb.DbDiagService = DbDiagServiceConverter(item.DbDiagService);
                }
            }

            return pb;
        }

        /// <summary>
        /// A table message carries its short name, the optional key parameter reduced to its short
        /// name, and the optional com channel.
        /// </summary>
        internal static DDbTablePb DbTableConverter(IOtxDbTable dbTable)
        {
            DDbTablePb pb = null;

            if(dbTable != null)
            {
                var item = dbTable as OtxDbTable;
                pb = new DDbTablePb
                {
                    ShortName = item.ShortName
                };

                if(item.DbParameter != null)
                {
                    pb.DbParameter = DbParameterConverter(item.DbParameter);
                }
                if(item.DbComChannel != null)
                {
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                }
            }

            return pb;
        }

        /// <summary>
        /// The flash job's handle and short name are placed in a DDiagServicePb set as the job's
        /// Parent; no com channel or other service data is attached.
        /// </summary>
        internal static DFlashJobPb FlashJobConverter(IOtxFlashJob flashJob)
        {
            DFlashJobPb pb = null;

            if(flashJob != null)
            {
                var item = flashJob as OtxFlashJob;

                pb = new DFlashJobPb
                {
                    Parent = new DDiagServicePb
                    {
                        Handle = item.Handle,
                        ShortName = item.ShortName
                    }
                };
            }

            return pb;
        }

        /// <summary>
        /// Copies only the metadata strings that are present, converts ObjectType to an int, then
        /// converts the nested configuration data.
        /// </summary>
        internal static DDbConfigurationRecordPb DbConfigurationRecordConverter(IOtxDbConfigurationRecord dbConfigurationRecord)
        {
            DDbConfigurationRecordPb pb = null;

            if(dbConfigurationRecord != null)
            {
                var item = dbConfigurationRecord as OtxDbConfigurationRecord;

                pb = new DDbConfigurationRecordPb();

                if(item.ShortName != null)
                    pb.ShortName = item.ShortName;
                if(item.LongName != null)
                    pb.LongName = item.LongName;
                if(item.LongNameID != null)
                    pb.LongNameID = item.LongNameID;
                if(item.Description != null)
                    pb.Description = item.Description;
                if(item.DescriptionID != null)
                    pb.DescriptionID = item.DescriptionID;
                if(item.UniqueObjectIdentifier != null)
                    pb.UniqueObjectIdentifier = item.UniqueObjectIdentifier;
                // Convert.ToInt32 turns the item's ObjectType into the message's int field; for
                // numeric values outside the Int32 range it throws OverflowException instead of
                // truncating.
                pb.ObjectType = Convert.ToInt32(item.ObjectType);

                // Assigned without a null check: the converter returns null when there is no
                // configuration data, and a null message-typed field simply stays unset.
                pb.DbConfigurationData = DbConfigurationDataConverter(item.DbConfigurationData);
            }

            return pb;
        }

        /// <summary>
        /// Same guarded copy of metadata as the configuration record, plus the optional com channel
        /// and an int ObjectType from Convert.ToInt32.
        /// </summary>
        internal static DDbConfigurationDataPb DbConfigurationDataConverter(IOtxDbConfigurationData dbConfigurationData)
        {
            DDbConfigurationDataPb pb = null;

            if(dbConfigurationData != null)
            {
                var item = dbConfigurationData as OtxDbConfigurationData;

                pb = new DDbConfigurationDataPb();

                if(item.ShortName != null)
                    pb.ShortName = item.ShortName;
                if(item.LongName != null)
                    pb.LongName = item.LongName;
                if(item.LongNameID != null)
                    pb.LongNameID = item.LongNameID;
                if(item.Description != null)
                    pb.Description = item.Description;
                if(item.DescriptionID != null)
                    pb.DescriptionID = item.DescriptionID;
                if(item.UniqueObjectIdentifier != null)
                    pb.UniqueObjectIdentifier = item.UniqueObjectIdentifier;
                if(item.DbComChannel != null)
                    pb.DbComChannel = DbComChannelConverter(item.DbComChannel);
                pb.ObjectType = Convert.ToInt32(item.ObjectType);
            }


            return pb;
        }

        /// <summary>
        /// Copies a data record's present fields, including its key, data id and the nested
        /// configuration record, which in turn carries its configuration data and that data's com
        /// channel.
        /// </summary>
        internal static DDbDataRecordPb DbDataRecordConverter(IOtxDbDataRecord dbDataRecord)
        {
            DDbDataRecordPb pb = null;

            if(dbDataRecord != null)
            {
                var item = dbDataRecord as OtxDbDataRecord;

                pb = new DDbDataRecordPb();

                if(item.DataId != null)
                    pb.DataId = item.DataId;
                if(item.DbConfigurationRecord != null)
                    pb.DbConfigurationRecord = DbConfigurationRecordConverter(item.DbConfigurationRecord);
                if(item.Description != null)
                    pb.Description = item.Description;
                if(item.DescriptionID != null)
                    pb.DescriptionID = item.DescriptionID;
                if(item.Key != null)
                    pb.Key = item.Key;
                if(item.LongName != null)
                    pb.LongName = item.LongName;
                if(item.LongNameID != null)
                    pb.LongNameID = item.LongNameID;
                // ObjectType is assigned directly here, with no Convert call, unlike the two
                // configuration converters above.
                pb.ObjectType = item.ObjectType;
                if(item.ShortName != null)
                    pb.ShortName = item.ShortName;
                if(item.UniqueObjectIdentifier != null)
                    pb.UniqueObjectIdentifier = item.UniqueObjectIdentifier;
            }

            return pb;
        }
    }
}
