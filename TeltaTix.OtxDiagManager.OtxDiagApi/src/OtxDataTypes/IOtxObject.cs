namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    /// <summary>OTX Db Object implementation.</summary>
    internal class OtxDbObject : IOtxDbObject
    {
        /// <summary>Gets or sets shortname.</summary>
        /// <returns>Shortname string.</returns>
        public string ShortName { get; set; }

        /// <summary>Gets or sets longname.</summary>
        /// <returns>Longname string.</returns>
        public string LongName { get; set; }

        /// <summary>Gets or sets description.</summary>
        /// <returns>Description string.</returns>
        public string Description { get; set; }

        /// <summary>Gets or sets DescriptionID.</summary>
        /// <returns>DescriptionID string.</returns>
        public string DescriptionID { get; set; }

        /// <summary>Gets or sets LongNameID.</summary>
        /// <returns>LongNameID string.</returns>
        public string LongNameID { get; set; }

        /// <summary>Gets or sets the type.</summary>
        /// <returns><see cref="OtxMcdObjectTypes"/>.</returns>
        public int ObjectType { get; set; }

        /// <summary>Gets or sets the uniqueObjectIdentifier.</summary>
        public string UniqueObjectIdentifier { get; set; }

        /// <summary>Gets string type from ObjectType index.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Works with CVC++ classes")]
        public string GetTypeAsString()
        {
            // ObjectType is stored as a raw int, and only this call turns it into a name.
            return DiagDataBrowsingPlusHelper.ToString(ObjectType);
        }
    }

    /// <summary>OTX Db Fault Memory implementation.</summary>
    internal class OtxDbFaultMemory : OtxDbObject, IOtxDbFaultMemory
    {
        /// <summary>Gets or sets com channel.</summary>
        /// <returns>IOtxDbComChannel.</returns>
        public IOtxDbComChannel DbComChannel { get; set; }

        /// <summary>Gets or sets the Identifier.</summary>
        /// <returns>Identifier string.</returns>
        public string Identifier { get; set; }

        /// <summary>Gets or sets EcuVariantName.</summary>
        /// <returns>EcuVariantName string.</returns>
        public string EcuVariantName { get; set; }
    }

    /// <summary>OTX Db EnvDataDesc implementation.</summary>
    internal class OtxDbEnvDataDesc : OtxDbObject, IOtxDbEnvDataDesc
    {
        /// <summary>Gets or sets com channel.</summary>
        /// <returns>IOtxDbComChannel.</returns>
        public IOtxDbComChannel DbComChannel { get; set; }

        /// <summary>Gets or sets the subcomponent.</summary>
        /// <returns>IOtxDbSubComponent.</returns>
        public IOtxDbSubComponent DbSubComponent { get; set; }
    }

    /// <summary>OTX Db Diag Service implementation.</summary>
    internal class OtxDbDiagService : OtxDbObject, IOtxDbDiagService
    {
        /// <summary>Gets or sets the semantic.</summary>
        /// <returns>Semantic string.</returns>
        public string Semantic { get; set; }

        /// <summary>Gets or sets com channel.</summary>
        /// <returns>IOtxDbComChannel.</returns>
        public IOtxDbComChannel DbComChannel { get; set; }
    }

    /// <summary>OTX Db SubComponent implementation.</summary>
    internal class OtxDbSubComponent : OtxDbObject, IOtxDbSubComponent
    {
        /// <summary>Gets or sets the semantic.</summary>
        /// <returns>Semantic string.</returns>
        public string Semantic { get; set; }

        /// <summary>Gets or sets com channel.</summary>
        /// <returns>IOtxDbComChannel.</returns>
        public IOtxDbComChannel DbComChannel { get; set; }
    }

    /// <summary>OTX Db table implementation.</summary>
    internal class OtxDbTable : OtxDbObject, IOtxDbTable
    {
        /// <summary>Gets or sets the semantic.</summary>
        /// <returns>Semantic string.</returns>
        public string Semantic { get; set; }

        /// <summary>Gets or sets com channel.</summary>
        /// <returns>IOtxDbComChannel.</returns>
        public IOtxDbComChannel DbComChannel { get; set; }

        /// <summary>Gets or sets the parameter.</summary>
        /// <returns>IOtxDbParameter.</returns>
        public IOtxDbParameter DbParameter { get; set; }
    }

    /// <summary>OTX Db parameter implementation.</summary>
    internal class OtxDbParameter : OtxDbObject, IOtxDbParameter
    {
        /// <summary>Gets or sets the semantic.</summary>
        /// <returns>Semantic string.</returns>
        public string Semantic { get; set; }

        /// <summary>Gets or sets the BitLength.</summary>
        /// <returns>BitLength int.</returns>
        public int BitLength { get; set; }

        /// <summary>Gets or sets the BitPos.</summary>
        /// <returns>BitPos uint.</returns>
        public uint BitPos { get; set; }

        /// <summary>Gets or sets the ByteLength.</summary>
        /// <returns>ByteLength int.</returns>
        public int ByteLength { get; set; }

        /// <summary>Gets or sets the BytePos.</summary>
        /// <returns>BytePos int.</returns>
        public int BytePos { get; set; }

        /// <summary>Gets or sets the CodedDefaultValue.</summary>
        /// <returns>CodedDefaultValue string.</returns>
        public string CodedDefaultValue { get; set; }

        /// <summary>Gets or sets the DataType.</summary>
        /// <returns><see cref="OtxMcdDataTypes"/>.</returns>
        public OtxMcdDataTypes DataType { get; set; }

        /// <summary>Gets or sets the DecimalPlaces.</summary>
        /// <returns>DecimalPlaces int.</returns>
        public int DecimalPlaces { get; set; }

        /// <summary>Gets or sets the DefaultValue.</summary>
        /// <returns>DefaultValue string.</returns>
        public string DefaultValue { get; set; }

        /// <summary>Gets or sets the DisplayLevel.</summary>
        /// <returns>DisplayLevel int.</returns>
        public int DisplayLevel { get; set; }

        /// <summary>Gets or sets the MCDParameterType.</summary>
        /// <returns>MCDParameterType.</returns>
        public OtxMcdParameterTypes MCDParameterType { get; set; }

        /// <summary>Gets or sets the MaxLength.</summary>
        /// <returns>MaxLength int.</returns>
        public int MaxLength { get; set; }

        /// <summary>Gets or sets the MinLength.</summary>
        /// <returns>MinLength int.</returns>
        public int MinLength { get; set; }

        /// <summary>Gets or sets the ODXBytePos.</summary>
        /// <returns>ODXBytePos int.</returns>
        public int ODXBytePos { get; set; }

        /// <summary>Gets or sets the Radix.</summary>
        /// <returns>Radix int.</returns>
        public int Radix { get; set; }

        /// <summary>Gets or sets the Unit.</summary>
        /// <returns>Unit string.</returns>
        public string Unit { get; set; }

        /// <summary>Gets or sets the IsConstant.</summary>
        /// <returns>IsConstant bool.</returns>
        public bool IsConstant { get; set; }

        /// <summary>Gets or sets the IsVariableLength.</summary>
        /// <returns>IsVariableLength bool</returns>
        public bool IsVariableLength { get; set; }

        /// <summary>Gets or sets the MaxNumberOfItems.</summary>
        /// <returns>MaxNumberOfItems int.</returns>
        public int MaxNumberOfItems { get; set; }

        /// <summary>Gets or sets the NrcConstValues.</summary>
        /// <returns>NrcConstValues list.</returns>
        public System.Collections.Generic.List<long> NrcConstValues { get; set; }
    }

    /// <summary>OTX Db Request implementation.</summary>
    internal class OtxDbRequest : OtxDbObject, IOtxDbRequest
    {
        /// <summary>Gets or sets the maximum PDU length.</summary>
        /// <returns>Maximum length int.</returns>
        public int PDUMaxLength { get; set; }

        /// <summary>Gets or sets the minimum PDU length.</summary>
        /// <returns>Minimum length int.</returns>
        public int PDUMinLength { get; set; }

        /// <summary>Gets or sets the default PDU.</summary>
        /// <returns>A byte array.</returns>
        public byte[] DefaultPDU { get; set; }

        /// <summary>Gets or sets the owner diag service.</summary>
        /// <returns>IOtxDbDiagService.</returns>
        public IOtxDbDiagService DbDiagService { get; set; }
    }

    /// <summary>OTX Db response implementation.</summary>
    internal class OtxDbResponse : OtxDbObject, IOtxDbResponse
    {
        /// <summary>Gets or sets the response type.</summary>
        /// <returns>ResponseType int.</returns>
        public int ResponseType { get; set; }

        /// <summary>Gets or sets the owner diag service.</summary>
        /// <returns>IOtxDbDiagService.</returns>
        public IOtxDbDiagService DbDiagService { get; set; }
    }

    internal class OtxDbSpecialDataGroup : IOtxDbSpecialDataGroup
    {
        public string Caption { get; set; }

        public System.Collections.Generic.List<IOtxDbSpecialData> DbSpecialData { get; set; }

        public string SemanticInformation { get; set; }
    }

    internal class OtxDbSpecialData : IOtxDbSpecialData
    {
        public IOtxDbSpecialDataGroup DataGroup { get; set; }

        public IOtxDbSpecialDataElement DataElement { get; set; }
    }

    internal class OtxDbDiagTroubleCode : OtxDbObject, IOtxDbDiagTroubleCode
    {
        public int Level { get; set; }

        public string TextID { get; set; }

        public string DisplayTroubleCode { get; set; }

        public string DTCText { get; set; }

        public System.Collections.Generic.List<IOtxDbSpecialDataGroup> SpecialDataGroups { get; set; }

        public int Code { get; set; }
    }

    internal class OtxDbMatchingParameter : IOtxDbMatchingParameter
    {
        public string Path { get; set; }

        public IOtxDbSubComponent DbSubComponent { get; set; }
    }

    internal class OtxDbSpecialDataElement : IOtxDbSpecialDataElement
    {
        public string Content { get; set; }

        public string SemanticInformation { get; set; }

        public string TextId { get; set; }
    }

    internal class OtxBusMonitor : IOtxBusMonitor
    {
        public long Handle
        {
            get;
            set;
        }
    }

    internal class OtxBusFrame : IOtxBusFrame
    {
        /// <summary>
        /// Only the raw frame string is stored at construction; the other fields are filled lazily
        /// by Parse on first access.
        /// </summary>
        private string valueAsString;
        private long address;
        private long timestamp;
        private string data;
        private string type;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", Justification = "Required to operate with frame format..")]
        public OtxBusFrame(string data)
        {
            valueAsString = data;
        }

        /// <summary>
        /// Like every getter here, this first runs Prepair, so a frame string that is empty or
        /// contains "###" throws on any access.
        /// </summary>
        public long GetAddress()
        {
            Prepair();
            return address;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Frame", Justification = "Frame is used in this specific OTX UI API context.")]
        public string GetBusFrameAsString()
        {
            Prepair();
            return valueAsString;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Follow specification")]
        public string GetBusFrameData()
        {
            Prepair();
            return data;
        }

        public long GetBusFrameTimestamp()
        {
            Prepair();
            return timestamp;
        }

        public string GetBusFrameType()
        {
            Prepair();
            return type;
        }

        /// <summary>
        /// The frame is split on single spaces into at most four leading fields: type, timestamp,
        /// then either an 8-digit hex address and a count, or just the data. For example, "CAN 1234
        /// 000007E0 3 02 10 03" gives type "CAN", timestamp 1234, address 0x7E0 and data "02 10
        /// 03".
        /// </summary>
        private void Parse()
        {
            string val = valueAsString;
            int offset = 0, seperatorLen = 1;
            string temp;
            for (int j = 0; j < 5; j++)
            {
                int i = val.IndexOf(' ', offset);

                // With fewer spaces than expected, parsing stops and the remaining fields keep
                // their defaults, such as address 0 or data null.
                if (i == -1)
                {
                    break;
                }

                temp = val.Substring(offset, i - offset);
                offset = i + seperatorLen;

                switch (j)
                {
                    case 0:
                        type = temp;
                        break;
                    case 1:
                        // The data is first taken as everything after the timestamp; this is the
                        // result when the third field is not an 8-character address.
                        timestamp = long.Parse(temp);
                        data = val.Substring(offset);
                        break;
                    case 2:
                        // Only an 8-character field counts as an address; anything else ends
                        // parsing and leaves the data set in case 1.
                        if (temp.Length == 8)
                        {
                            address = long.Parse(temp, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            // Setting j to 5 ends the loop after the loop increment.
                            j = 5;
                        }

                        break;
                    case 3:
                        // The count is parsed only so that it is validated, and a non-numeric
                        // value throws FormatException; the data is everything after it.
                        long count = long.Parse(temp);
                        data = val.Substring(offset);
                        j = 5;
                        break;
                }
            }
        }

        private void Prepair()
        {
            if (string.IsNullOrEmpty(valueAsString))
            {
                throw new DiagRuntimeException(0, string.Empty, OtxExceptionType.NotSupportedException);
            }

            if (valueAsString.IndexOf("###", System.StringComparison.OrdinalIgnoreCase) != -1)
            {
                throw new DiagRuntimeException(0, valueAsString, OtxExceptionType.NotSupportedException);
            }

            // Type doubles as the "already parsed" flag; a frame whose type field is empty is
            // re-parsed on every access.
            if (string.IsNullOrEmpty(type))
            {
                Parse();
            }
        }
    }

    /// <summary>Exceptions thrown by the API.</summary>
    public class DiagRuntimeException : System.Exception
    {
        /// <summary>
        /// Force compiler error if someone tries to instantiate an exception without error code.
        /// </summary>
        private DiagRuntimeException()
            : base()
        {
        }

        /// <summary>
        /// These private constructors fix the code at 0 and the type at UnknownException; outside
        /// callers must use the public ones that pass an error code.
        /// </summary>
        private DiagRuntimeException(string message)
            : this(0, message, OtxExceptionType.UnknownException)
        {
        }

        private DiagRuntimeException(string message, System.Exception innerException)
            : this(0, message, OtxExceptionType.UnknownException, innerException)
        {
        }

        public DiagRuntimeException(int errorCode, string message, OtxExceptionType exceptionType)
            : this(errorCode, message, exceptionType, null)
        {
        }

        /// <summary>
        /// The base message is "&lt;exceptionType&gt; - &lt;message&gt;", while ErrorMessage keeps
        /// only the caller's text.
        /// </summary>
        public DiagRuntimeException(int errorCode, string message, OtxExceptionType exceptionType, System.Exception innerException)
            : base(string.Format("{0} - {1}", exceptionType.ToString(), message), innerException)
        {
            ErrorCode = errorCode;
            ErrorMessage = message;
            ExceptionType = exceptionType;
        }

        /// <summary>Gets Error code.</summary>
        public int ErrorCode { get; private set; }

        /// <summary>Gets Error message.</summary>
        public string ErrorMessage { get; private set; }

        /// <summary>Gets exception type.</summary>
        public OtxExceptionType ExceptionType { get; private set; }
    }

    internal class OtxComInterface : IOtxComInterface
    {
        public string ShortName
        {
            get;
            set;
        }

        public string LongName
        {
            get;
            set;
        }
    }

    internal class OtxDbComChannel : OtxDbObject, IOtxDbComChannel
    {
        public string EcuVariantName
        {
            get;
            set;
        }
    }

    internal class OtxDbConfigurationData : OtxDbObject, IOtxDbConfigurationData
    {
        public IOtxDbComChannel DbComChannel
        {
            get;
            set;
        }
    }

    internal class OtxDbConfigurationRecord : OtxDbObject, IOtxDbConfigurationRecord
    {
        public IOtxDbConfigurationData DbConfigurationData
        {
            get;
            set;
        }
    }

    internal class OtxDbDataRecord : IOtxDbDataRecord
    {
        public IOtxDbConfigurationRecord DbConfigurationRecord
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public string DescriptionID
        {
            get;
            set;
        }

        public string LongName
        {
            get;
            set;
        }

        public string LongNameID
        {
            get;
            set;
        }

        public string ShortName
        {
            get;
            set;
        }

        public string UniqueObjectIdentifier
        {
            get;
            set;
        }

        public int ObjectType
        {
            get;
            set;
        }

        public string DataId
        {
            get;
            set;
        }

        public string Key
        {
            get;
            internal set;
        }
    }

    internal class OtxDbItemValue : IOtxDbItemValue
    {
        public string Key
        {
            get;
            set;
        }

        public string Meaning
        {
            get;
            set;
        }

        public string MeaningId
        {
            get;
            set;
        }

        public string PhysicalConstantValueAsString
        {
            get;
            set;
        }

        public string Rule
        {
            get;
            set;
        }
    }

    internal class OtxDbOptionItem : IOtxDbOptionItem
    {
        public string Description
        {
            get;
            set;
        }

        public string DescriptionID
        {
            get;
            set;
        }

        public string LongName
        {
            get;
            set;
        }

        public string LongNameID
        {
            get;
            set;
        }

        public string ShortName
        {
            get;
            set;
        }

        public string UniqueObjectIdentifier
        {
            get;
            set;
        }

        public long ObjectType
        {
            get;
            set;
        }

        public long BitLength
        {
            get;
            set;
        }

        public long BitPosition
        {
            get;
            set;
        }

        public long BytePosition
        {
            get;
            set;
        }

        public long DecimalPlaces
        {
            get;
            set;
        }

        public IOtxInterval Interval
        {
            get;
            set;
        }

        public OtxMcdDataTypes DataType
        {
            get;
            set;
        }

        public string Semantic
        {
            get;
            set;
        }

        public string UnitAsString
        {
            get;
            set;
        }

        public string PhysicalDefaultValueAsString
        {
            get;
            set;
        }

        public string ReadAudienceState
        {
            get;
            set;
        }

        public string WriteAudienceState
        {
            get;
            set;
        }

        public System.Collections.Generic.List<IOtxDbItemValue> DbItemValue
        {
            get;
            set;
        } = new System.Collections.Generic.List<IOtxDbItemValue>();

        public System.Collections.Generic.List<IOtxTextTableElement> TextTableElement
        {
            get;
            set;
        } = new System.Collections.Generic.List<IOtxTextTableElement>();

        public bool IsComplex
        {
            get;
            set;
        }
    }

    internal class OtxFlashJob : IOtxFlashJob
    {
        /// <summary>
        /// The flash job holds no data of its own; the handle, name and long name all come from
        /// Parent, and without a parent they are 0 or the empty string.
        /// </summary>
        public long Handle
        {
            get { return (Parent != null) ? Parent.Handle : 0; }
        }

        public string ShortName
        {
            get { return Parent == null ? string.Empty : Parent.ShortName; }
        }

        public string LongName
        {
            get { return Parent == null ? string.Empty : Parent.LongName; }
        }

        public IOtxDiagService Parent { get; set; }
    }

    internal class OtxFlashSession : IOtxFlashSession
    {
        public string SessionId
        {
            get;
            set;
        }

        public string FlashKey
        {
            get;
            set;
        }

        public int Priority
        {
            get;
            set;
        }

        public bool IsDownload
        {
            get;
            set;
        }

        public string Identifier
        {
            get;
            set;
        }
    }

    internal class OtxInterval : IOtxInterval
    {
        public string LowerLimit
        {
            get;
            set;
        }

        public string LowerLimitType
        {
            get;
            set;
        }

        public string UpperLimit
        {
            get;
            set;
        }

        public string UpperLimitType
        {
            get;
            set;
        }
    }
}
