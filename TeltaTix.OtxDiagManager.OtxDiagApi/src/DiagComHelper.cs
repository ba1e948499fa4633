/*
 * Keeps two process-wide caches, each behind its own lock, and offers helpers for walking and
 * filling diagnostic parameter trees. Results are filed per diagnostic-service handle in one map.
 * A second map records which service handles belong to each communication channel, so
 * ClearCacheOfComChannel can drop all results of a channel in one step. GetParameterByPath
 * descends a parameter tree by a path of names or indices, and FillPbObject copies one server
 * value into the matching response parameter. The two type checks sort MCD data types into
 * disjoint numeric and character groups.
 */
using System;
using System.Collections.Generic;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
using TeltaTix.OtxDiagManager.Common;
using System.Linq;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// Every member is static, so the caches are shared by all callers in the process and keep
    /// their entries until they are cleared.
    /// </summary>
    internal class DiagComHelper
    {
        /// <summary>
        /// Guards diagServiceMap. ClearCacheOfComChannel holds this lock while ClearResults takes
        /// lockResultMap, so any code that needs both must take them in that same order.
        /// </summary>
        private static object lockDiagServiceMap = new object();
        /// <summary>
        /// Guards resultMap only; PutResultIntoMap, GetResults and ClearResults take just this
        /// lock.
        /// </summary>
        private static object lockResultMap = new object();
        /// <summary>
        /// Maps a channel handle to the distinct service handles registered for it; only
        /// ClearCacheOfComChannel reads it, to know which result lists to drop.
        /// </summary>
        private static Dictionary<Int64, List<Int64>> diagServiceMap = new Dictionary<Int64, List<Int64>>();
        private static Dictionary<Int64, List<IOtxResult>> resultMap = new Dictionary<Int64, List<IOtxResult>>();
        // resultMap : Cache for DiagnCommRequest without any executed services yet (executed services can be closed in ExtDiag-server without accessable for Api) 
        //                            Key := DiagnCommRequest-handle
        //                            Value := List of OtxResult-object (OtxResult.DiagnService.Handle is pointing to DiagnCommRequestPb.DiagService (that's not accessable for Api) )

        public static void PutResultIntoMap(IOtxResult result)
        {
           
            // A handle of 0 means there is nothing to file the result under. Results that are not
            // OtxResult, have a null DiagService, or have DiagService.Handle 0 are ignored without
            // error.
            Int64 diagServiceHandle = 0;
            if (result is OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxResult) if ((result as OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxResult).DiagService != null) diagServiceHandle = (result as OtxDiagManager.OtxDiagApi.OtxDataTypes.OtxResult).DiagService.Handle;
            if (diagServiceHandle == 0) return;
            // Results are appended, not deduplicated, so storing the same result twice makes it
            // appear twice in GetResults; list order is insertion order.
            lock (lockResultMap)
            {
                List<IOtxResult> resultList;
                resultMap.TryGetValue(diagServiceHandle, out resultList);
                if (resultList == null)
                {
                    resultList = new List<IOtxResult>();
                    resultList.Add(result);
                    resultMap.Add(diagServiceHandle, resultList);
                }
                else
                {
                    resultList.Add(result);
                }
            }
        }

        /// <summary>
        /// Registers a service handle under its channel. A handle already listed for that channel
        /// is not added again, unlike PutResultIntoMap, which keeps duplicates; resultMap is not
        /// touched here.
        /// </summary>
        public static void PutDiagServiceIntoMap(Int64 comChannelHandle, Int64 diagServiceHandle)
        {
            lock (lockDiagServiceMap)
            {
                List<Int64> diagHandleList;
                diagServiceMap.TryGetValue(comChannelHandle, out diagHandleList);
                if (diagHandleList == null)
                {
                    diagHandleList = new List<Int64>();
                    diagHandleList.Add(diagServiceHandle);
                    diagServiceMap.Add(comChannelHandle, diagHandleList);
                }
                else
                {
                    if (!diagHandleList.Contains(diagServiceHandle))
                    {
                        diagHandleList.Add(diagServiceHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Get the stored results
        /// </summary>
        public static IOtxResult[] GetResults(Int64 diagServiceHandle)
        {
            lock (lockResultMap)
            {
                if (resultMap.ContainsKey(diagServiceHandle))
                {
                    // Returns a copy, so callers can iterate after the lock is released while
                    // other threads keep adding. An unknown handle falls through to an empty
                    // array, never null.
                    return resultMap[diagServiceHandle].ToArray();
                }
            }

            return new IOtxResult[0];
        }

        /// <summary>
        /// Clear the stored results
        /// </summary>
        public static void ClearResults(Int64 diagServiceHandle)
        {
            lock (lockResultMap)
            {
                // Clearing a handle that has no entry does nothing.
                if (resultMap.ContainsKey(diagServiceHandle))
                {
                    resultMap.Remove(diagServiceHandle);
                }
            }
        }

        /// <summary>
        /// Drops the results of every service registered for the channel, then forgets the channel
        /// itself; an unregistered channel does nothing. Results filed under handles that were
        /// never linked to a channel stay cached.
        /// </summary>
        public static void ClearCacheOfComChannel(Int64 comChannelHandle)
        {
            lock(lockDiagServiceMap)
            {
                if (diagServiceMap.ContainsKey(comChannelHandle))
                {
                    // The handle list is copied to an array so the loop works on a fixed set.
                    Int64[] handles = diagServiceMap[comChannelHandle].ToArray();
                    if (handles != null)
                    {
                        foreach (Int64 id in handles)
                        {
                            // Runs with lockDiagServiceMap still held; ClearResults adds
                            // lockResultMap on top.
                            ClearResults(id);
                        }
                        diagServiceMap.Remove(comChannelHandle);
                    }
                }
            }
        }


        /// <summary>
        /// Hilfsfunktion zum finden eines bestimmten Parameters im Parameterbaum anhand des Pfades.
        /// </summary>
        public static IOtxParameter GetParameterByPath(List<IOtxParameter> responseParams, object[] pathList)
        {
            // A null tree gives null instead of an exception. An empty pathList also returns null,
            // because the loop never runs.
            if (responseParams == null)
            {
                return null;
            }

            IOtxParameter cParam = null;

            // Accumulates the segments consumed so far, joined by dots, for the error message
            // only; for example, path {"Resp", 3} failing at its second step reports "Resp.3".
            String sPath = "";

            List<IOtxParameter> localParams = responseParams;
            for (int i = 0; i < pathList.Length; i++)
            {
                try
                {
                    string currentPath = pathList[i].ToString();
                    sPath = sPath + (i == 0 ? "" : ".") + currentPath;
                    int currentIndex = -1;
                    // A segment whose text parses as an Int32 is always used as a position in the
                    // current level, never as a name, so a parameter named "2" can only be reached
                    // by index. Negative or too-large indices give null and so the not-found
                    // error.
                    if (Int32.TryParse(currentPath, out currentIndex))
                    {
                        if (currentIndex > -1 && currentIndex < localParams.Count)
                            cParam = localParams[currentIndex];
                        else
                            cParam = null;
                    }
                    else
                    {
                        // Matching is exact and case-sensitive, and the first parameter with that
                        // short name wins.
                        cParam = GetParameterByName(localParams, currentPath);
                    }
                    if (cParam == null)
                    {
                        throw new DiagRuntimeException(0, "The path points to a location which does not exist (Path: " + sPath + ").",
                            OtxExceptionType.UnknownTargetException);
                    }

                    // Every parameter found, including the last, must be an OtxParameter; any
                    // other type fails the cast and is reported as the same missing-path error.
                    localParams = ((OtxParameter)cParam).Parameters;
                }
                catch (Exception)
                {

                    // Every failure inside a step, including the exception thrown just above, is
                    // replaced by a new DiagRuntimeException with the same message and
                    // UnknownTargetException. Callers therefore see one exception shape for any
                    // bad path.
                    throw new DiagRuntimeException(0, "The path points to a location which does not exist (Path: " + sPath + ").",
                        OtxExceptionType.UnknownTargetException);
                }
            }

            // Trace: {"Resp", "2"} finds "Resp" by name at the top level, then child number 2 of
            // Resp, and returns that child.
            return cParam;
        }

        /// <summary>
        /// Holt aus einer Liste von Parameters den Parameter mit dem angegeben shortName.
        /// </summary>
        private static IOtxParameter GetParameterByName(List<IOtxParameter> parameters, string shortName)
        {
            // A null list behaves like an empty one and yields null.
            if (parameters != null)
            {
                foreach (IOtxParameter parameter in parameters)
                {
                    if (parameter.ShortName == shortName)
                    {
                        return parameter;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Offers the value to each response-parameter set in turn; a null list does nothing, and
        /// null elements are skipped by the private overload.
        /// </summary>
        public static void FillPbObject(List<IOtxResponseParameters> responseParameters, DParameterPb pb)
        {
            if (responseParameters == null)
            {
                return;
            }

            foreach (IOtxResponseParameters responseParams in responseParameters)
            {
                FillPbObject(responseParams, pb);
            }
        }

        private static void FillPbObject(IOtxResponseParameters responseParameters, DParameterPb pb)
        {
            // Returns early when the set is null, when pb has no owner or owner response, or when
            // the owner response's short name differs from the set's Name, so only the set of the
            // same response is searched.
            if(!(responseParameters != null && pb.Owner != null && pb.Owner.Response != null) || pb.Owner.Response.ShortName != responseParameters.Name)
            {
                return;
            }

            int count = responseParameters.Count;
            for(int index = 0; index < count; index++)
            {
                // Each item is cast to OtxResponseParameter and compared by Path. Only the first
                // match receives pb.Value before the method returns, so later items with the same
                // path keep their values.
                OtxResponseParameter responseParameter = (OtxResponseParameter)responseParameters.GetItemByIndex(index);
                if(responseParameter.Path == pb.Path)
                {
                    responseParameter.setValue(pb.Value);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true only for the case labels below and false for every other value, including
        /// all types that IsCharactersParam accepts.
        /// </summary>
        public static Boolean IsNumericParam(OtxMcdDataTypes dataType)
        {
            Boolean isNumeric = false;

            // Besides the plain integer and float types, the structural types listed after them
            // also count as numeric here.
            switch (dataType)
            {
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
                    isNumeric = true;
                    break;

                default:
                    break;
            }

            return isNumeric;
        }

        /// <summary>
        /// True for string-like and text table types only.
        /// </summary>
        public static Boolean IsCharactersParam(OtxMcdDataTypes dataType)
        {
            // Starts as false, so any type not listed below, including every type IsNumericParam
            // accepts, gives false.
            Boolean isCharacters = false;

            switch (dataType)
            {
                case OtxMcdDataTypes.A_ASCIISTRING:
                case OtxMcdDataTypes.KEY:
                case OtxMcdDataTypes.TEXTTABLE:
                case OtxMcdDataTypes.A_UNICODE2STRING:
                    isCharacters = true;
                    break;

                default:
                    break;
            }

            return isCharacters;
        }
    }
}
