namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    using System.Collections.Generic;
    using System.Linq;
    using Common = Common;

    /// <summary>OTX Response Parameter implementation.</summary>
    internal class OtxResponseParameter : IOtxResponseParameter
    {
        /// <summary>ProtoBuffer Object.</summary>
        private Common.DParameterPb protoObj;

        /// <summary>Value object.</summary>
        private IOtxValue value;

        /// <summary>Initializes a new instance of the <see cref="OtxResponseParameter"/> class.</summary>
        /// <param name="pb">ProtocolBuffer Object.</param>
        public OtxResponseParameter(Common.DParameterPb pb)
        {
            protoObj = pb;
        }

        /// <summary>Gets the value.</summary>
        public IOtxValue Value
        {
            get
            {
                if (value == null)
                {
                    // The value is converted once on first read and cached; only setValue clears
                    // the cache.
                    value = Pb2ApiTypeConverter.ValueConverter(protoObj.Value);
                }

                return value;
            }
        }

        /// <summary>Gets Path.</summary>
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

        /// <summary>
        /// The cached value is cleared so the next read of Value converts the new protobuf value.
        /// </summary>
        internal void setValue(Common.DValuePb value)
        {
            this.value = null;
            this.Object.Value = value;
        }
    }

    /// <summary>OTX Response implementation.</summary>
    internal class OtxResponse : IOtxResponse
    {
        /// <summary>All primitive response parameters for structured refsponse parameters.</summary>
        private Common.DResponseParameterCollectionPb allResponseParameters;

        /// <summary>Flattened list of parameters.</summary>
        private List<IOtxParameter> responseParameters;

        /// <summary>Initializes a new instance of the <see cref="OtxResponse"/> class.</summary>
        /// <param name="allResponseParameters">All primitive response parameters for structured refsponse parameters.</param>
        public OtxResponse(Common.DResponseParameterCollectionPb allResponseParameters)
        {
            this.allResponseParameters = allResponseParameters;
        }

        /// <summary>Gets or sets the ErrorCode.</summary>
        /// <returns>ErrorCode.</returns>
        public int ErrorCode { get; set; }

        /// <summary>Gets or sets the ErrorMessage.</summary>
        public string ErrorMessage { get; set; }

        /// <summary>Gets or sets the ResponseState.</summary>
        public OtxResponseStates ResponseState { get; set; }

        /// <summary>Gets the container of this message, always null for responses..</summary>
        /// <returns>null.</returns>
        public IOtxParameterContainer Owner
        {
            get { return null; }
        }

        public IOtxResult Result { get; set; }

        public string ShortName { get; set; }

        public string LongName { get; set; }

        public string ComChannelIdentifier { get; set; }

        public bool IsPositive { get; set; }

        public byte[] Pdu { get; set; }

        public System.Collections.Generic.List<IOtxParameter> Parameters
        {
            get
            {
                // The top-level list is built once on first read. Only items whose path has no dot
                // are top level, such as "A" but not "A.B"; nested items are reached through each
                // parameter's own Parameters.
                if (this.responseParameters == null)
                {
                    this.responseParameters = new List<IOtxParameter>();
                    foreach (Common.DResponseParameterPb dpb in this.allResponseParameters.Items)
                    {
                        // A dot in the path marks one level of nesting, so the dot count is the
                        // depth.
                        int dots = dpb.Parent.Path.Count(c => c == '.');
                        if (dots == 0)
                        {
                            // The whole collection is passed along so each parameter can later
                            // find its own children in it.
                            this.responseParameters.Add(Pb2ApiTypeConverter.ResponseParameterConverter(dpb, this.allResponseParameters));
                        }
                    }
                }

                return this.responseParameters;
            }
        }
    }

    /// <summary>OTX Request implementation.</summary>
    internal class OtxRequest : IOtxRequest
    {
        /// <summary>Gets the container of this message, always null for requests.</summary>
        /// <returns>null.</returns>
        public IOtxParameterContainer Owner
        {
            get
            {
                return null;
            }
        }

        /// <summary>Gets or sets the owner diag service.</summary>
        /// <returns>IOtxDiagService.</returns>
        public IOtxDiagService DiagService { get; set; }

        /// <summary>Gets or sets the short name.</summary>
        /// <returns>The specified name.</returns>
        public string ShortName { get; set; }

        /// <summary>Gets or sets the long name.</summary>
        /// <returns>The specified name.</returns>
        public string LongName { get; set; }

        internal string PduString { get; set; }

        /// <summary>Override ToString to display readable info.</summary>
        /// <returns>Request Info.</returns>
        public override string ToString()
        {
            // PduString is shown only when set; otherwise the long name alone is returned, even
            // when it is null.
            if (PduString != null)
            {
                return string.Format("{0}: {1}", LongName, PduString);
            }

            return LongName;
        }
    }
}
