namespace TeltaTix.OtxDiagManager.Common
{
    /// <summary>
    /// Execution state of a result (DResultPb.ResultState.ExecutionState). Zero, like any
    /// other number not listed, reads as a positive result.
    /// </summary>
    public enum DSpecialResultStates
    {
        AllFailed = 1,
        AllInvalid = 2,
        AllNegative = 3,
        AllPositive = 4,
        Failed = 5,
        FailedCommunicationError = 6,
        FailedUserRequest = 7,
        Invalid = 8,
        Negative = 9,
    }

    /// <summary>
    /// State of a response (DResponsePb.ResponseState and ResponseType); Positive is the number
    /// that marks a positive response.
    /// </summary>
    public enum DSpecialResponseStates
    {
        Positive = 26625,
        Negative = 26626,
        NegativeTpTimeout = 26627,
    }

    /// <summary>
    /// Data type of a parameter or option item, numbered as the API's OtxMcdDataTypes.
    /// </summary>
    public enum DMcdDataTypes
    {
        AAsciistring = 1,
        ABitfield = 2,
        ABytefield = 3,
        AFloat32 = 4,
        AFloat64 = 5,
        AInt16 = 6,
        AInt32 = 7,
        AInt64 = 8,
        AInt8 = 9,
        AUint16 = 10,
        AUint32 = 11,
        AUint64 = 12,
        AUint8 = 13,
        AUnicode2string = 14,
        Field = 15,
        Multiplexer = 16,
        Structure = 17,
        Texttable = 18,
        ABoolean = 19,
        Dtc = 20,
        Envdata = 21,
        EndOfPdu = 22,
        Table = 23,
        Envdatadesc = 24,
        Key = 25,
        Lengthkey = 26,
        TableRow = 27,
        StructField = 28,
        NoType = 255,
    }
}
