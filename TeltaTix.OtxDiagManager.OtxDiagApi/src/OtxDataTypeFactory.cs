/*
 * Builds the API's OTX parameter and value objects. The parameter creators wrap a new DParameterPb
 * holding the given path, and request parameters also carry the value converted by
 * Api2PbTypeConverter. CreateValue inspects the runtime type of an object and wraps it in an
 * OtxValue whose KindCase, ParameterValue and ValueAsString fit that type, the form the Helper
 * getters later read by KindCase.
 */
using System;
using System.Collections;
using TeltaTix.Common.DataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// A factory that creates instances of OTX DIAG data types that represent the OTX base types.
    /// </summary>
    public class OtxDataTypeFactory
    {
        /// <summary>
        /// Creates an instance of type IOtxResponseParameter.
        /// </summary>
        /// <param name="path">The name of the response parameter is located in the element with the path.</param>
        /// <returns>An instance of IOtxResponseParameter.</returns>
        public static OtxDataTypes.IOtxResponseParameter CreateResponseParameter(string path)
        {
            // Only the path is set; a response parameter starts without a value.
            Common.DParameterPb pb = new Common.DParameterPb();
            pb.Path = path;

            return new OtxDataTypes.OtxResponseParameter(pb);
        }

        /// <summary>
        /// Creates an instance of type IOtxRequestParameters.
        /// </summary>
        /// <returns>An instance of IOtxRequestParameters.</returns>
        public static OtxDataTypes.IOtxRequestParameters CreateRequestParameters()
        {
            return new OtxDataTypes.OtxRequestParameters();
        }

        /// <summary>
        /// Creates an instance of type IOtxResponseParameters.
        /// </summary>
        /// <param name="responseName">The name of the response.</param>
        /// <returns>An instance of IOtxResponseParameters.</returns>
        public static OtxDataTypes.IOtxResponseParameters CreateResponseParameters(string responseName)
        {
            return new OtxDataTypes.OtxResponseParameters(responseName);
        }

        /// <summary>
        /// Creates an instance of type IOtxRequestParameter.
        /// </summary>
        /// <param name="path">The path to the OTX parameter.</param>
        /// <param name="value">The parameter value.</param>
        /// <returns>An instance of IOtxRequestParameter.</returns>
        public static OtxDataTypes.IOtxRequestParameter CreateRequestParameter(string path, OtxDataTypes.IOtxValue value)
        {
            Common.DParameterPb pb = new Common.DParameterPb();
            pb.Path = path;
            // The IOtxValue is converted to its protobuf form at creation, so the request
            // parameter holds the converted value rather than the API object.
            pb.Value = Api2PbTypeConverter.ValueConverter(value);

            return new OtxDataTypes.OtxRequestParameter(pb);
        }

        /// <summary>
        /// Create an instance of type IOtxValue.
        /// </summary>
        /// <param name="parameterValue">The value to wrap.</param>
        /// <returns>An instance of IOtxValue.</returns>
        public static OtxDataTypes.IOtxValue CreateValue(object parameterValue)
        {
            // A null argument skips every branch and reaches the final return null.
            if (parameterValue != null)
            {
                Type parameterValueType = parameterValue.GetType();

                // Each check asks whether the argument's runtime type can hold the listed type;
                // the listed types are sealed, so a boxed short or a decimal matches none and
                // yields null. Byte arrays are tested first because an array also implements IList
                // and would otherwise reach the list branch.
                if (parameterValueType.IsAssignableFrom(typeof(Byte[])))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = new ByteField(parameterValue as Byte[]).ToString(),
                        KindCase = Common.DValuePb.KindOneofCase.Bytefield
                    };
                }
                else if (parameterValue is ByteField)
                {
                    // A ByteField is unpacked to a byte array, so ParameterValue holds byte[] for
                    // both byte inputs and the Bytefield getter can cast it directly.
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = (parameterValue as ByteField).ToByteArray(),
                        ValueAsString = (parameterValue as ByteField).ToString(),
                        KindCase = Common.DValuePb.KindOneofCase.Bytefield
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(String)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Asciistring
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(bool)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Bool
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(int)))
                {
                    // The bool and numeric branches keep the boxed value and take the text from
                    // Convert.ToString, e.g. 7u gives ParameterValue 7u, ValueAsString "7" and
                    // kind Uint32.
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Int32
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(uint)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Uint32
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(long)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Int64
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(ulong)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Uint64
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(float)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Float32
                    };
                }
                else if (parameterValueType.IsAssignableFrom(typeof(double)))
                {
                    return new OtxDataTypes.OtxValue
                    {
                        ParameterValue = parameterValue,
                        ValueAsString = Convert.ToString(parameterValue),
                        KindCase = Common.DValuePb.KindOneofCase.Float64
                    };
                }
                else if (parameterValue is IList)
                {
                    // Only the first element is inspected and must be an IOtxValue for the cast to
                    // succeed; an empty list or a null first element returns null. The list itself
                    // is stored, with its ToString as the text.
                    IList tmpList = (IList)parameterValue;
                    if (tmpList != null && tmpList.Count > 0)
                    {
                        OtxDataTypes.IOtxValue item = (OtxDataTypes.IOtxValue)tmpList[0];
                        if (item != null)
                        {
                            return new OtxDataTypes.OtxValue
                            {
                                ParameterValue = parameterValue,
                                ValueAsString = parameterValue.ToString(),
                                KindCase = Common.DValuePb.KindOneofCase.List
                            };
                        }
                    }
                }
            }

            // Reached for null input, unmatched types and empty lists, so callers get null rather
            // than an exception.
            return null;
        }
    }
}
