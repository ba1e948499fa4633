using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface collects the parts of the Api access interface that are needed to get information about the available
    /// called resources.
    /// </summary>
    public interface IDiagDataBrowsing
    {
        /// <summary>
        /// Returns the values the parameter is allowed to take, for example the text values of a
        /// table parameter.
        /// </summary>
        List<string> GetAllowedParameterValueList(IOtxParameter parameter);
        List<string> GetRequestParameterList(IOtxDiagService diagService);
        List<string> GetResponseParameterList(IOtxDiagService diagService);
        /// <summary>
        /// A null category returns channels of every category.
        /// </summary>
        List<string> GetComChannelList(OtxComChannelCategories? category = null);
        List<string> GetDiagServiceList(IOtxComChannel comChannel);
        List<string> GetEcuVariantList(IOtxComChannel comChannel);
        bool IsStringParameter(IOtxParameter parameter);
        bool IsBooleanParameter(IOtxParameter parameter);
        bool IsNumericParameter(IOtxParameter parameter);
        bool IsByteFieldParameter(IOtxParameter parameter);
        /// <summary>
        /// Complex parameters hold sub-parameters that are reached with GetParameterAsList,
        /// GetParameterByPath or GetParameterBySemantic.
        /// </summary>
        bool IsComplexParameter(IOtxParameter parameter);
    }
}
