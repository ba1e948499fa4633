/*
 * Builds protobuf commands for the diagnostic API, checks their results and turns OtxValue objects
 * into plain .NET values. CreateCommand takes each command id from a shared static counter and
 * puts the serialized parameter message and an optional async flag into numbered slots of the
 * parameter map. ThrowIfResultIsNullOrFailed turns a null or Failed result into a
 * DiagRuntimeException built from the exception data carried in the result. Each getter checks the
 * value's KindCase first and returns only for the kinds it accepts; any other kind throws a
 * type-mismatch DiagRuntimeException.
 */
using System;
using TeltaTix.OtxDiagManager.Common;
using Google.Protobuf;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Helper class to create commands, check results and read values.
    /// </summary>
    class Helper
    {
        /// <summary>
        /// Shared by all threads that create commands and only changed through
        /// Interlocked.Increment, so two concurrent calls never get the same id until the counter
        /// wraps.
        /// </summary>
        static int current = 0;

        /// <summary>
        /// Helper function for creating commands.
        /// </summary>
        /// <param name="parameter">The command parameter as Google Protocol Buffer message.</param>
        /// <param name="commandTypes">The command type.</param>
        /// <param name="executeAsync">Indicator for asynchronous execution.</param>
        /// <returns>The new command.</returns>
        internal static Command CreateCommand(IMessage parameter, CommandTypesPb commandTypes, bool executeAsync = false)
        {
            Command command = new Command();
            // Ids come from a static counter that starts at 0 on each process start and is
            // incremented atomically; after int.MaxValue it wraps to negative.
            command.Data.CommandId = System.Threading.Interlocked.Increment(ref current) - 1; // command - id must be unique, stating only by 1 could be a problem with restarting the ECU
            command.Data.CommandType = commandTypes;
            // A new container is always set, so a command with no parameter and no async flag
            // still carries an empty parameter map.
            command.Data.Parameters = new ParameterContainerPb();

            if (parameter != null)
            {
                ParameterValuePb parameterValuePb = new ParameterValuePb();
                // The message is serialized with ToByteString and stored in slot 1; the bytes do
                // not carry the message type, only the command type travels with them.
                parameterValuePb.ByteValue = parameter.ToByteString();
                command.Data.Parameters.Parameters[1] = parameterValuePb;
            }

            // Slot 2 is written only when the flag is true, so a synchronous command has no slot 2
            // entry at all rather than a false value.
            if (executeAsync)
            {
                ParameterValuePb executeAsyncPb = new ParameterValuePb();
                executeAsyncPb.BoolValue = executeAsync;
                command.Data.Parameters.Parameters[2] = executeAsyncPb;
            }

            return command;
        }

        public static void ThrowIfResultIsNullOrFailed(Result result)
        {
            if (result == null)
            {
                // A missing result has no exception data to copy, so it is reported with error
                // code 0 and UnknownException.
                throw new OtxDiagApi.OtxDataTypes.DiagRuntimeException(0, "Result is null", OtxDiagApi.OtxDataTypes.OtxExceptionType.UnknownException);
            }
            
            // Only Failed result codes throw; any other code passes, so a result that reaches
            // the caller is not always a success. Slot -1 must hold an exception value
            // when the code is Failed.
            if (result.Data.ResultCode == ResultCodesPb.Failed)
            {
                // throw exception given by ECU
                ExceptionDataPb exception = result.Data.Parameters.Parameters[-1].ExceptionValue;

                // The integer exception type is cast straight to OtxExceptionType; a C# enum cast
                // does not check that the number names a defined member.
                throw new OtxDiagApi.OtxDataTypes.DiagRuntimeException(exception.ErrorCode, exception.Message, (OtxDiagApi.OtxDataTypes.OtxExceptionType)exception.ExceptionType);
            }
        }

        #region Value Converters
        /// <summary>
        /// Accepts the four integer kinds, signed or unsigned, and converts through the string
        /// form: a Uint32 value of 42 becomes "42" and then 42L. A null ParameterValue yields 0
        /// instead of an error, and a Uint64 above Int64.MaxValue makes Int64.Parse throw an
        /// OverflowException.
        /// </summary>
        public static Int64 GetIntegerValue(OtxDataTypes.OtxValue valuePb)
        {
            if (valuePb == null)
                throw new OtxDataTypes.DiagRuntimeException(0, "Can't get value of parameter with no default value.", OtxDataTypes.OtxExceptionType.InvalidReferenceException);
                    
            Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
            if (kindCase == Common.DValuePb.KindOneofCase.Int32 ||
                kindCase == Common.DValuePb.KindOneofCase.Int64 ||
                kindCase == Common.DValuePb.KindOneofCase.Uint32 ||
                kindCase == Common.DValuePb.KindOneofCase.Uint64)
            {
                return valuePb.ParameterValue == null ? 0 : Int64.Parse(valuePb.ParameterValue.ToString());
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of Integer type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }

        /// <summary>
        /// Only the two float kinds are accepted, so integer kinds throw here although
        /// GetQuantityValue takes them; a null ParameterValue gives 0.
        /// </summary>
        public static Double GetFloatValue(OtxDataTypes.OtxValue valuePb)
        {
            if (valuePb == null)
                throw new OtxDataTypes.DiagRuntimeException(0, "Can't get value of parameter with no default value.", OtxDataTypes.OtxExceptionType.InvalidReferenceException);
                    
            Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
            if (kindCase == Common.DValuePb.KindOneofCase.Float32
                || kindCase == Common.DValuePb.KindOneofCase.Float64)
            {
                return valuePb.ParameterValue == null ? 0 : Double.Parse(valuePb.ParameterValue.ToString());
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of Float type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }

        public static Boolean GetBooleanValue(OtxDataTypes.OtxValue valuePb)
        {
            if (valuePb == null)
                throw new OtxDataTypes.DiagRuntimeException(0, "Can't get value of parameter with no default value.", OtxDataTypes.OtxExceptionType.InvalidReferenceException);
                    
            Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
            if (kindCase == Common.DValuePb.KindOneofCase.Bool)
            {
                // Unlike the numeric getters there is no null-to-zero path: ParameterValue is
                // unboxed directly and must hold a boxed bool.
                return (Boolean)(valuePb.ParameterValue);
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of Boolean type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }

        public static Byte[] GetByteFieldValue(OtxDataTypes.OtxValue valuePb)
        {
            if (valuePb == null)
                throw new OtxDataTypes.DiagRuntimeException(0, "Can't get value of parameter with no default value.", OtxDataTypes.OtxExceptionType.InvalidReferenceException);
                    
            Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
            if (kindCase == Common.DValuePb.KindOneofCase.Bytefield)
            {
                // The reference cast yields null when ParameterValue is null; CreateValue in
                // OtxDataTypeFactory stores a byte array for every Bytefield value it builds,
                // which is what this cast expects.
                return (Byte[])(valuePb.ParameterValue);
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of ByteField type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }

        /// <summary>
        /// The widest numeric getter: any integer or float kind is parsed into a double, e.g. an
        /// Int64 of 3 becomes 3.0. Large 64-bit integers can lose precision in the double.
        /// </summary>
        public static Double GetQuantityValue(OtxDataTypes.OtxValue valuePb)
        {
            if (valuePb == null)
                throw new OtxDataTypes.DiagRuntimeException(0, "Can't get value of parameter with no default value.", OtxDataTypes.OtxExceptionType.InvalidReferenceException);
                    
            Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
            if (kindCase == Common.DValuePb.KindOneofCase.Int32 || 
                kindCase == Common.DValuePb.KindOneofCase.Int64 || 
                kindCase == Common.DValuePb.KindOneofCase.Float32 || 
                kindCase == Common.DValuePb.KindOneofCase.Float64 || 
                kindCase == Common.DValuePb.KindOneofCase.Uint32 || 
                kindCase == Common.DValuePb.KindOneofCase.Uint64)
            {
                return valuePb.ParameterValue == null ? 0 : Double.Parse(valuePb.ParameterValue.ToString());
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of Quantity type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }

        public static String GetStringValue(OtxDataTypes.OtxValue valuePb)
        {
            // A null value is not reported as an invalid reference as in the other getters; it
            // falls through to the type-mismatch exception below.
            if (valuePb != null)
            {
                Common.DValuePb.KindOneofCase kindCase = valuePb.KindCase;
                if (kindCase == Common.DValuePb.KindOneofCase.Asciistring)
                {
                    // ValueAsString is returned instead of ParameterValue, so callers see the text
                    // set when the value was created.
                    return valuePb.ValueAsString;
                }
            }

            throw new OtxDataTypes.DiagRuntimeException(0, "The specified Parameter is not of String type", OtxDataTypes.OtxExceptionType.TypeMismatchException);
        }
        #endregion
    }
}
