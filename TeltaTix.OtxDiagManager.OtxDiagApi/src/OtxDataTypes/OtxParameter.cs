namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    using System.Collections.Generic;
    using System.Linq;
    using Common = Common;

    /// <summary>OTX Parameter implementation.</summary>
    internal class OtxParameter : IOtxParameter
    {
        /// <summary>Tells which type of parameter this is.</summary>
        private OtxParameterTypes parameterTypes;

        /// <summary>All primitive response parameters for structured refsponse parameters.</summary>
        private Common.DResponseParameterCollectionPb primativeResponseParameters;

        /// <summary>ProtoBuffer Object.</summary>
        private Common.DResponseParameterPb protoObj;

        /// <summary>Path for sub structures.</summary>
        private string path;

        /// <summary>Value object.</summary>
        private IOtxValue value;

        /// <summary>Container of this parameter.</summary>
        private IOtxParameterContainer owner;

        /// <summary>Parameters.</summary>
        private List<IOtxParameter> responseParameters = new List<IOtxParameter>();

        /// <summary>Whether the sub parameters have been collected.</summary>
        private bool isInitParameters = false;

        /// <summary>Initializes a new instance of the <see cref="OtxParameter" /> class.</summary>
        /// <param name="pb">Parameter protcol Buffer.</param>
        /// <param name="paramType">Type of parameter.</param>
        public OtxParameter(Common.DParameterPb pb, OtxParameterTypes paramType)
        {
            // The request or com parameter is copied into a new DParameterPb so later changes to
            // pb do not reach this object; it gets no response collection, so Parameters stays
            // empty.
            protoObj = new Common.DResponseParameterPb();
            Common.DParameterPb parent = new Common.DParameterPb();
            parent.MergeFrom(pb);

            protoObj.Parent = parent;
            parameterTypes = paramType;
        }

        /// <summary>Initializes a new instance of the <see cref="OtxParameter" /> class.</summary>
        /// <param name="pb">Parameter protcol Buffer.</param>
        /// <param name="parentParameters">The parent parameters.</param>
        public OtxParameter(Common.DResponseParameterPb pb, Common.DResponseParameterCollectionPb parentParameters)
        {
            // set parent and parameter types
            protoObj = new Common.DResponseParameterPb();
            // A copy of the protobuf is kept so later changes to pb do not reach this object; the
            // collection is shared with the caller and used to find child parameters.
            protoObj.MergeFrom(pb);
            parameterTypes = OtxParameterTypes.ResponseParameter;
            path = protoObj.Parent.Path;
            primativeResponseParameters = parentParameters;
        }

        /// <summary>Parameters type definition.</summary>
        public enum OtxParameterTypes
        {
            /// <summary>
            /// Parameter is a Com Parameter.
            /// </summary>
            ComParameter = 0,

            /// <summary>
            /// Parameter is a Request Parameter.
            /// </summary>
            RequestParameter,

            /// <summary>
            /// Parameter is a Response Parameter.
            /// </summary>
            ResponseParameter,
        }

        /// <summary>Gets the container for this parameter.</summary>
        /// <returns>IOtxParameterContainer.</returns>
        public IOtxParameterContainer Owner
        {
            get
            {
                if (owner == null)
                {
                    // The owner is converted once from the protobuf and cached.
                    owner = Pb2ApiTypeConverter.ParameterContainerConverter(protoObj.Parent.Owner);
                }

                return owner;
            }
        }

        /// <summary>Gets the path.</summary>
        public string Path
        {
            get
            {
                return protoObj.Parent.Path;
            }
        }

        /// <summary>Gets the shortname.</summary>
        public string ShortName
        {
            get
            {
                return protoObj.Parent.ShortName;
            }
        }

        /// <summary>Gets the longname.</summary>
        public string LongName
        {
            get
            {
                return protoObj.Parent.LongName;
            }
        }

        /// <summary>Gets the longnameId.</summary>
        public string LongNameId
        {
            get
            {
                return protoObj.Parent.LongNameID;
            }
        }

        /// <summary>Gets the Semantic.</summary>
        public string Semantic
        {
            get
            {
                return protoObj.Parent.Semantic;
            }
        }

        /// <summary>Gets the McdParameterType.</summary>
        public OtxMcdParameterTypes McdParameterType
        {
            get { return (OtxMcdParameterTypes)protoObj.Parent.ParameterType; }
        }

        /// <summary>Gets the DataType.</summary>
        public OtxMcdDataTypes DataType
        {
            get { return (OtxMcdDataTypes)protoObj.Parent.DataType; }
        }

        /// <summary>Gets the ValueAsString.</summary>
        public string ValueAsString
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Limited by purpose")]
            get { return Value != null ? Value.ValueAsString : string.Empty; }
        }

        /// <summary>Gets Error Message.</summary>
        public string ErrorMessage
        {
            get { return protoObj.Error != null ? protoObj.Error.VendorCodeDescription : string.Empty; }
        }

        /// <summary>Gets the Value of this parameter.</summary>
        public IOtxValue Value
        {
            get
            {
                if (this.value == null)
                {
                    // The converted value is cached; the internal setter below replaces both the
                    // cache and the protobuf value.
                    this.value = Pb2ApiTypeConverter.ValueConverter(protoObj.Parent.Value);
                }

                return this.value;
            }

            internal set
            {
                this.value = value;
                // A null value clears only the cache, so the next read converts the old protobuf
                // value again.
                if (value != null && protoObj.Parent != null)
                {
                    protoObj.Parent.Value = Api2PbTypeConverter.ValueConverter(value);
                }
            }
        }

        /// <summary>Gets the parameters of this parameter. (Only for Response Parameters, null for others).</summary>
        public List<IOtxParameter> Parameters
        {
            get
            {
                // Children are collected once and only for response parameters; for the other
                // kinds this returns an empty list rather than null.
                if (parameterTypes == OtxParameterTypes.ResponseParameter && !isInitParameters)
                {
                    isInitParameters = true;
                    // A direct child must start with this path plus a dot and have exactly one
                    // more dot. For example, for "A.B" the child "A.B.C" is taken, "A.B.C.D" is
                    // not, and "A.BC" is skipped by the prefix check.
                    long currentDots = Path.Count(x => x == '.');
                    foreach (Common.DResponseParameterPb pb in primativeResponseParameters.Items)
                    {
                         if (pb.Parent.Path.StartsWith(this.Path + "."))
                            {
                                long dots = pb.Parent.Path.Count(x => x == '.');
                                if (dots == currentDots + 1)
                                    responseParameters.Add(Pb2ApiTypeConverter.ResponseParameterConverter(pb, primativeResponseParameters));
                            }
                    }
                }

                return this.responseParameters;
            }
        }

        /// <summary>Gets protoObj.</summary>
        public Common.DResponseParameterPb Object
        {
            get
            {
                return protoObj;
            }
        }

        /// <summary>Gets a value indicating whether the parameter is a ComParameter.</summary>
        public bool IsComParameter
        {
            get
            {
                return (parameterTypes == OtxParameterTypes.ComParameter);
            }
        }

        /// <summary>Gets a value indicating whether the parameter is a RequestParameter.</summary>
        public bool IsRequestParameter
        {
            get
            {
                return (parameterTypes == OtxParameterTypes.RequestParameter);
            }
        }

        /// <summary>Gets a value indicating whether the parameter is a ResponseParameter.</summary>
        public bool IsResponseParameter
        {
            get
            {
                return (parameterTypes == OtxParameterTypes.ResponseParameter);
            }
        }

        /// <summary>Gets the ErrorCode.</summary>
        public int ErrorCode
        {
            // A missing error gives code 0, and ErrorMessage likewise gives the empty string.
            get { return protoObj.Error != null ? protoObj.Error.Code : 0; }
        }

        /// <summary>Gets the radix.</summary>
        public int Radix
        {
            get
            {
                return protoObj.Radix;
            }
        }

        /// <summary>Gets the Unit.</summary>
        public string Unit
        {
            get
            {
                return protoObj.Unit;
            }
        }

        /// <summary>Gets the DecimalPlaces.</summary>
        public int DecimalPlaces
        {
            get
            {
                return protoObj.DecimalPlaces;
            }
        }
    }
}
