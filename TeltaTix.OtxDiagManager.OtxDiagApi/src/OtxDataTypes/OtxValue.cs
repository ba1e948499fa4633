using TeltaTix.OtxDiagManager.Common;

namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    /// <summary>
    /// This class implements the <see cref="IOtxValue"/> interface. It is a generic dotNET container for parameter values.
    /// </summary>
    internal class OtxValue : IOtxValue
    {
        /// <summary>
        /// The free text value of the ValueContent.
        /// </summary>
        public string ValueAsString { get; set; }
        /// <summary>
        /// The value of a parameter. Its dotNET type dependents on the variable type of this parameter. It can be:
        /// -int (integer and long parameter)
        /// -double (float and quantity parameters)
        /// -string (string parameters)
        /// -bool (boolean parameters)
        /// -byte[] (bytefield parameters)
        /// -IOtxValue (complex parameters)
        /// </summary>
        public object ParameterValue { get; set; }
        /// <summary>
        /// This flag specifies how the parameter value is stored in ParameterValue member.
        /// </summary>
        internal DValuePb.KindOneofCase KindCase { get; set; }
    }
}
