namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    /// <summary>OTX TextTable element implementation.</summary>
    internal class OtxTextTableElement : IOtxTextTableElement
    {
        /// <summary>Gets or sets Interval.</summary>
        public IOtxInterval Interval { get; set; }

        /// <summary>Gets or sets the LongName.</summary>
        public string LongName { get; set; }

        /// <summary>Gets or sets the LongNameId.</summary>
        public string LongNameId { get; set; }
    }
}
