/*
 * Answers browsing queries about diagnostic data for the API layer. Each list query checks its
 * argument for null, converts it to its protobuf form with Api2PbTypeConverter, wraps it with
 * Helper.CreateCommand, sends it through the injected client, and copies the string values of the
 * response's second parameter into a new list. The Is* checks never call the client: they read
 * DataType from the parameter itself. Every public method pairs tracer.StartMethod with
 * tracer.EndMethod in a finally block, so the exit is traced on both return and exception. A
 * result code other than Success, once Helper.ThrowIfResultIsNullOrFailed has returned, yields an
 * empty list rather than an exception.
 */
namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    using TeltaTix.OtxDiagManager.Client;
    using TeltaTix.Common.Logging;
    using System.Collections.Generic;
    using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

    internal class DiagDataBrowsing : IDiagDataBrowsing
    {
        /// <summary>
        /// One tracer is shared by all instances. It is used only to mark method entry and exit.
        /// </summary>
        private static EmotiveLog tracer = EmotiveLogManager.GetTracer(typeof(DiagDataBrowsing));

        /// <summary>
        /// The only path by which the list queries reach the diagnostic side. It is assigned once
        /// in the constructor and never replaced; the type checks below do not use it.
        /// </summary>
        private IClient client;

        public DiagDataBrowsing(IClient client)
        {
            // The value is stored without a null check, so a null client shows up only when a list
            // query calls Execute, as a NullReferenceException.
            this.client = client;
        }

        /// <summary>
        /// Returns the allowed values of one parameter as strings, in the order the response lists
        /// them.
        /// </summary>
        public List<string> GetAllowedParameterValueList(IOtxParameter parameter)
        {
            tracer.StartMethod("GetAllowedParameterValueList");

            // The list is created before the try block so that it can be returned empty when the
            // result code is not Success.
            var result = new List<string>();

            try
            {   
                // The argument is checked inside the try block, so EndMethod is still traced when
                // this exception is thrown.
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                var commandData = new Common.GetAllowedParameterValueListPb();
                commandData.Parameter = Api2PbTypeConverter.ParameterConverter(parameter);
                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetAllowedParameterValueList, false);

                var res = this.client.Execute(command);
                // This call comes before any read of res.Data, so the code below runs only once
                // Helper.ThrowIfResultIsNullOrFailed has returned normally.
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    // The list is read from index 1 of the response parameters, and index 0 is not
                    // read here. A response with fewer than two parameters therefore cannot be
                    // read this way.
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        // Each entry's StringValue is appended in response order, so a response
                        // holding three values gives a three-element list.
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// The category is optional. Without it the command goes out with Category left at its
        /// default.
        /// </summary>
        public List<string> GetComChannelList(OtxComChannelCategories? category = null)
        {
            tracer.StartMethod("GetComChannelList");

            var result = new List<string>();

            try
            {
                var commandData = new Common.GetComChannelListPb();
                if (category != null && category.HasValue)
                    commandData.Category = (Common.DComChannelCategoriesPb)category.Value;

                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetComChannelList, false);

                var res = this.client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    // Uses the same index-1 layout as the other list queries, so a change to the
                    // response shape affects all of them.
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Lists diagnostic service names for one communication channel, which is converted with
        /// ComChannelConverter before it is sent.
        /// </summary>
        public List<string> GetDiagServiceList(IOtxComChannel comChannel)
        {
            tracer.StartMethod("GetDiagServiceList");

            var result = new List<string>();

            try
            {
                if (comChannel == null)
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);

                var commandData = new Common.GetDiagServiceListPb();
                commandData.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetDiagServiceList, false);

                var res = this.client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Same flow as GetDiagServiceList, using the same converter, but with the
        /// GetEcuVariantList command type and payload.
        /// </summary>
        public List<string> GetEcuVariantList(IOtxComChannel comChannel)
        {
            tracer.StartMethod("GetEcuVariantList");

            var result = new List<string>();

            try
            {
                if (comChannel == null)
                    throw new DiagRuntimeException(0, "comChannel is null", OtxExceptionType.UnknownException);

                var commandData = new Common.GetEcuVariantListPb();
                commandData.ComChannel = Api2PbTypeConverter.ComChannelConverter(comChannel);
                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetEcuVariantList, false);

                var res = this.client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Lists request parameter names of a diagnostic service. It differs from
        /// GetResponseParameterList only in command type and payload class.
        /// </summary>
        public List<string> GetRequestParameterList(IOtxDiagService diagService)
        {
            tracer.StartMethod("GetRequestParameterList");

            var result = new List<string>();

            try
            {
                if (diagService == null)
                    throw new DiagRuntimeException(0, "diagService is null", OtxExceptionType.UnknownException);

                var commandData = new Common.GetRequestParameterListPb();
                commandData.DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService);
                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetRequestParameterList, false);

                var res = this.client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Lists response parameter names of a diagnostic service through the same
        /// DiagServiceConverter path as the request list.
        /// </summary>
        public List<string> GetResponseParameterList(IOtxDiagService diagService)
        {
            tracer.StartMethod("GetResponseParameterList");

            var result = new List<string>();

            try
            {
                if (diagService == null)
                    throw new DiagRuntimeException(0, "diagService is null", OtxExceptionType.UnknownException);

                var commandData = new Common.GetResponseParameterListPb();
                commandData.DiagService = Api2PbTypeConverter.DiagServiceConverter(diagService);
                var command = Helper.CreateCommand(commandData, Common.CommandTypesPb.GetResponseParameterList, false);

                var res = this.client.Execute(command);
                Helper.ThrowIfResultIsNullOrFailed(res);

                if (res.Data.ResultCode == Common.ResultCodesPb.Success)
                {
                    foreach (var paramValue in res.Data.Parameters.Parameters[1].ListValue.Values)
                    {
                        result.Add(paramValue.StringValue);
                    }
                }
            }
            finally
            {
                tracer.EndMethod();
            }

            return result;
        }

        /// <summary>
        /// Decides locally whether the parameter's data type is A_BOOLEAN; no command is sent.
        /// </summary>
        public bool IsBooleanParameter(IOtxParameter parameter)
        {
            tracer.StartMethod("IsBooleanParameter");

            try
            {
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                // Only OtxParameter instances carry a DataType readable here. Any other
                // IOtxParameter implementation falls through and returns false.
                if (parameter is OtxParameter)
                {
                    return (parameter as OtxParameter).DataType == OtxMcdDataTypes.A_BOOLEAN;
                }

                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        public bool IsByteFieldParameter(IOtxParameter parameter)
        {
            tracer.StartMethod("IsByteFieldParameter");

            try
            {
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                if (parameter is OtxParameter)
                {
                    var type = (parameter as OtxParameter).DataType;

                    // Bit fields count as byte fields here, so both A_BYTEFIELD and A_BITFIELD
                    // return true.
                    return type == OtxMcdDataTypes.A_BYTEFIELD || type == OtxMcdDataTypes.A_BITFIELD;
                }

                return false;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// Reports whether the data type is one of the seven composite kinds listed in the switch.
        /// Null throws, and anything that is not an OtxParameter returns false.
        /// </summary>
        public bool IsComplexParameter(IOtxParameter parameter)
        {
            tracer.StartMethod("IsComplexParameter");

            try
            {
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                var ret = false;

                if (parameter is OtxParameter)
                {
                    var type = (parameter as OtxParameter).DataType;
                    // Any data type not listed, including every scalar A_ type, takes the default
                    // branch and yields false.
                    switch (type)
                    {
                        case OtxMcdDataTypes.FIELD:
                        case OtxMcdDataTypes.MULTIPLEXER:
                        case OtxMcdDataTypes.STRUCTURE:
                        case OtxMcdDataTypes.ENVDATA:
                        case OtxMcdDataTypes.END_OF_PDU:
                        case OtxMcdDataTypes.ENVDATADESC:
                        case OtxMcdDataTypes.TABLE_ROW:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                }

                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// The true set here includes every type that IsComplexParameter accepts, plus the ten A_
        /// numeric types, DTC and LENGTHKEY. A STRUCTURE parameter, for example, returns true from
        /// both checks, so callers that branch on these methods must decide which check comes
        /// first.
        /// </summary>
        public bool IsNumericParameter(IOtxParameter parameter)
        {
            tracer.StartMethod("IsNumericParameter");

            try
            {
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                var ret = false;

                if (parameter is OtxParameter)
                {
                    var type = (parameter as OtxParameter).DataType;
                    switch (type)
                    {
                        // The numeric scalar types (signed and unsigned 8 to 64 bit integers, plus
                        // 32 and 64 bit floats) sit in the same case group as the composite kinds
                        // below.
                        case OtxMcdDataTypes.A_FLOAT32:
                        case OtxMcdDataTypes.A_FLOAT64:
                        case OtxMcdDataTypes.A_INT16:
                        case OtxMcdDataTypes.A_INT32:
                        case OtxMcdDataTypes.A_INT64:
                        case OtxMcdDataTypes.A_INT8:
                        case OtxMcdDataTypes.A_UINT16:
                        case OtxMcdDataTypes.A_UINT32:
                        case OtxMcdDataTypes.A_UINT64:
                        case OtxMcdDataTypes.A_UINT8:
                        case OtxMcdDataTypes.DTC:
                        case OtxMcdDataTypes.END_OF_PDU:
                        case OtxMcdDataTypes.ENVDATA:
                        case OtxMcdDataTypes.ENVDATADESC:
                        case OtxMcdDataTypes.FIELD:
                        case OtxMcdDataTypes.MULTIPLEXER:
                        case OtxMcdDataTypes.STRUCTURE:
                        case OtxMcdDataTypes.LENGTHKEY:
                        case OtxMcdDataTypes.TABLE_ROW:
                            ret = true;
                            break;
                        default:
                            ret = false;
                            break;
                    }
                }

                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }

        /// <summary>
        /// True for KEY, TEXTTABLE and the two string encodings. None of these is in the numeric or
        /// complex sets, so a string parameter answers true to this check alone.
        /// </summary>
        public bool IsStringParameter(IOtxParameter parameter)
        {
            tracer.StartMethod("IsStringParameter");

            try
            {
                if (parameter == null)
                    throw new DiagRuntimeException(0, "parameter is null", OtxExceptionType.UnknownException);

                var ret = false;

                if (parameter is OtxParameter)
                {
                    var type = (parameter as OtxParameter).DataType;
                    switch (type)
                    {
                        case OtxMcdDataTypes.KEY:
                        case OtxMcdDataTypes.TEXTTABLE:
                        case OtxMcdDataTypes.A_UNICODE2STRING:
                        case OtxMcdDataTypes.A_ASCIISTRING:
                            ret = true;
                            break;
                        // A_BOOLEAN and A_BYTEFIELD also land here and return false. Each of those
                        // types is answered by its own check above.
                        default:
                            ret = false;
                            break;
                    }
                }

                return ret;
            }
            finally
            {
                tracer.EndMethod();
            }
        }
    }
}
