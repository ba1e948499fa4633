namespace TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes
{
    /// <summary>OTX Com Channel implementation.</summary>
    internal class OtxComChannel : IOtxComChannel
    {
        /// <summary>Gets or sets the container handle.</summary>
        /// <returns>Handle.</returns>
        public long Handle { get; set; }

        /// <summary>Gets or sets the shortname.</summary>
        /// <returns>Shortname string.</returns>
        public string ShortName { get; set; }

        /// <summary>Gets or sets the EcuVariantName.</summary>
        /// <returns>EcuVariantName string.</returns>
        public string EcuVariantName { get; set; }

        /// <summary>Gets or sets the longname.</summary>
        /// <returns>Longname string.</returns>
        public string LongName { get; set; }
    }

    /// <summary>OTX Diag Service implementation.</summary>
    internal class OtxDiagService : IOtxDiagService
    {
        /// <summary>Gets or sets the container handle.</summary>
        /// <returns>Handle.</returns>
        public long Handle { get; set; }

        /// <summary>Gets or sets the com channel.</summary>
        /// <returns>IOtxComChannel.</returns>
        public IOtxComChannel ComChannel { get; set; }

        /// <summary>Gets or sets the shortname.</summary>
        /// <returns>Shortname string.</returns>
        public string ShortName { get; set; }

        /// <summary>Gets or sets the longname.</summary>
        /// <returns>Longname string.</returns>
        public string LongName { get; set; }
    }
}
