namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common = Common;

    /// <summary>The OTX Request Parameters imlementation.</summary>
    internal class OtxRequestParameters : IOtxRequestParameters
    {
        /// <summary>The parameters.</summary>
        private List<IOtxRequestParameter> parameters = new List<IOtxRequestParameter>();

        /// <summary>Gets the count of parameters, all types of parameter counted.</summary>
        public int Count
        {
            get { return parameters.Count; }
        }

        /// <summary>
        /// Null parameters are dropped without error, so Count reflects only the non-null
        /// parameters added.
        /// </summary>
        public void Add(IOtxRequestParameter requestParameter)
        {
            if (requestParameter == null)
            {
                return;
            }

            parameters.Add(requestParameter);
        }

        /// <summary>
        /// An index outside 0 to Count-1 returns null instead of throwing.
        /// </summary>
        public IOtxRequestParameter GetItemByIndex(int index)
        {
            if (index > -1 && index < this.Count)
            {
                return this.parameters[index];
            }

            return null;
        }
    }

    /// <summary>OTX Request Parameter implementation.</summary>
    internal class OtxRequestParameter : IOtxRequestParameter
    {
        /// <summary>Protocolbuffer Object.</summary>
        private Common.DParameterPb protoObj;

        /// <summary>Value object.</summary>
        private IOtxValue value;

        /// <summary>Initializes a new instance of the <see cref="OtxRequestParameter"/> class.</summary>
        /// <param name="pb">ProtocolBuffer Object.</param>
        public OtxRequestParameter(Common.DParameterPb pb)
        {
            protoObj = pb;
        }

        /// <summary>Gets the value.</summary>
        public IOtxValue Value
        {
            get
            {
                // The value is converted once on first read and cached; later changes to
                // protoObj.Value are not seen through this property.
                if (value == null)
                {
                    value = Pb2ApiTypeConverter.ValueConverter(protoObj.Value);
                }

                return value;
            }
        }

        /// <summary>Gets the Path.</summary>
        public string Path
        {
            get
            {
                return protoObj.Path;
            }
        }

        /// <summary>Gets ProtoObj.</summary>
        public Common.DParameterPb Object
        {
            get
            {
                return protoObj;
            }
        }
    }

    /// <summary>The OTX Response Parameters impementation.</summary>
    internal class OtxResponseParameters : IOtxResponseParameters
    {
        /// <summary>Parameters.</summary>
        private List<IOtxResponseParameter> parameters = new List<IOtxResponseParameter>();

        /// <summary>Name of the response that owns these parameters.</summary>
        private string responseName;

        /// <summary>Initializes a new instance of the <see cref="OtxResponseParameters"/> class.</summary>
        /// <param name="responseName">Owner of the parameters.</param>
        public OtxResponseParameters(string responseName)
        {
            this.responseName = responseName;
        }

        /// <summary>Gets the Name of this parameter collection.</summary>
        public string Name
        {
            get
            {
                return responseName;
            }
        }

        /// <summary>Gets the count of parameters.</summary>
        public int Count
        {
            get { return parameters.Count; }
        }

        /// <summary>
        /// Null parameters are dropped without error.
        /// </summary>
        public void Add(IOtxResponseParameter responseParameter)
        {
            if (responseParameter == null)
            {
                return;
            }

            parameters.Add(responseParameter);

            // The as-cast yields null for any other IOtxResponseParameter implementation, and the
            // dereference below then throws after the item has already been added to the list.
            OtxResponseParameter internalPara = responseParameter as OtxResponseParameter;
            // Each added parameter gets a fresh owner container that holds a response named after
            // this collection, replacing any owner it already had.
            Common.DParameterContainerPb owner = new Common.DParameterContainerPb();
            owner.Response = new Common.DResponsePb();
            owner.Response.ShortName = responseName;
            internalPara.Object.Owner = owner;
        }

        /// <summary>
        /// An index outside 0 to Count-1 returns null instead of throwing.
        /// </summary>
        public IOtxResponseParameter GetItemByIndex(int index)
        {
            if (index > -1 && index < this.Count)
            {
                return this.parameters[index];
            }

            return null;
        }
    }
}
