namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using System.Collections.Generic;
	using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

	/// <summary>
	/// A link to <see cref="IFlash"/>
	/// </summary>
	public interface IFlash
	{
		/// <summary>
		/// Determines a set of IDs of the applicalble flash sessions of the currently selected diag-layer.
		/// </summary>
		/// <remarks>
		/// If the flash session considers all blocks that should be flashed and are available for the supplied ECU then the desired flash session is a valid flash session.\n 
		/// In case that several flash sessions are marked as valid flash session the user should choose that one whose flash session priority has the highest priority (smallest number).
		/// </remarks>
		/// <param name="direction">Direction of the data transfer determines which Flash session should be determined.</param>
		/// <param name="comChannel">The single communication channel to access the ODX-specific functional classes.  </param>
		/// <param name="audience">Determines the audience that should be used. \n
		/// The parameter value is optional. In case that this parameter is omitted the default supplier audience is used to determine the available flash sessions.</param>
		/// <returns>The collection with the valid flash session IDs.</returns>
		List<string> GetListOfValidFlashSessions(OtxDirections direction, IOtxComChannel comChannel, OtxAudiences audience = OtxAudiences.SUPPLIER);

		/// <summary>
		/// Obtains the flash session handle for the flash session supplied by the session ID.
		/// </summary>
		/// <param name="sessionID">flash session ID.</param>
		/// <returns> The obtained flash session.</returns>
		IOtxFlashSession GetFlashSession(string sessionID);

		/// <summary>
		/// Determines the number of flash blocks of the currently selected flash session.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> Number of blocks included in the flash session  </returns>
		long GetNumberOfBlocks(IOtxFlashSession session);

		/// <summary>
		/// Determines the number of flash segments for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> Number of segments included in the block </returns>
		long GetNumberOfSegments(IOtxFlashSession session, double block);

		/// <summary>
		/// Determines the block ID of the flash session.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> The logical block Number </returns>
		string GetLogicalBlockID(IOtxFlashSession session, double block);

		/// <summary>
		/// Determines if a block is valid for the current audience.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="audience">The current audience</param>
		/// <returns> True, if the flash block is valid, otherwise False  </returns>
		bool BlockIsValidForAudience(IOtxFlashSession session, double block, OtxAudiences audience);

		/// <summary>
		/// Determines the number of own idents for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> Number of own idents to be checked </returns>
		long GetNumberOfOwnIdents(IOtxFlashSession session, double block);

		/// <summary>
		/// Determines if the block is compressed or encrypted.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> The compression and encryption information of the block </returns>
		string GetCompressionEncryption(IOtxFlashSession session, double block);

		/// <summary>
		/// Determines the number of ODX-specific securities for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> The ODX-specific securities for the selected flashsession and block </returns>
		long GetNumberOfSecurities(IOtxFlashSession session, double? block);

		/// <summary>
		/// Determines the type of the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <returns> The type of the selected flashsession and block</returns>
		string GetType(IOtxFlashSession session, double block);

		/// <summary>
		/// Determines the start address of the segment for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="segment">Identify the specific Segment</param>
		/// <returns> The start address for the specific parameters </returns>
		long GetStartAddress(IOtxFlashSession session, double block, double segment);

		/// <summary>
		/// Determines the compressed size of the segment for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="segment">Identify the specific Segment</param>
		/// <returns> The compressed size for the specific parameters </returns>
		long GetCompressedSize(IOtxFlashSession session, double block, double segment);

		/// <summary>
		/// Determines the uncompressed size of the segment for the selected flashsession and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="segment">Identify the specific Segment</param>
		/// <returns> The uncompressed size for the specific parameters </returns>
		long GetUncompressedSize(IOtxFlashSession session, double block, double segment);

		/// <summary>
		/// Determines the signature for the selected flashsession and block on the basis of the required security information.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="security">Identify the specific Security</param>
		/// <returns> The Signature for the specific parameters </returns>
		string GetSignature(IOtxFlashSession session, double? block, double security);

		/// <summary>
		/// Determines the validity for the selected flashsession and block on the basis of the required security information.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="blocks">Identify the specific Block</param>
		/// <param name="security">Identify the specific Security</param>
		/// <returns> The Validity for the specific parameters </returns>
		string GetValidity(IOtxFlashSession session, double? blocks, double security);

		/// <summary>
		/// Determines the checksum for the selected flashsession and block on the basis of the required security information.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="security">Identify the specific Security</param>
		/// <returns> The Checksum for the specific parameters </returns>
		string GetChecksum(IOtxFlashSession session, double? block, double security);

		/// <summary>
		/// Determines the security method for the selected flashsession and block on the basis of the required security information.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="security">Identify the specific Security</param>
		/// <returns> The Security method for the specific parameters </returns>
		string GetSecurityMethod(IOtxFlashSession session, double? block, double security);

		/// <summary>
		/// Obtains the used own ident of the ECU for the selected session and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="number">Identify the specific number</param>
		/// <returns> The own ident </returns>
		string GetOwnIdentFromEcu(IOtxFlashSession session, double block, double number);

		/// <summary>
		/// Obtains the own ident for the selected session and block.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="number">Identify the specific number</param>
		/// <returns> The own ident </returns>
		string GetOwnIdent(IOtxFlashSession session, double block, double number);


		/// <summary>
		/// Obtains the value for flashing an ECU for a part (block) of a flash session referred to by its handle.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="segment">Identify the specific Segment</param>
		/// <param name="position">The byte position in the block segment pair related to the start address, which is necessary for downloading the most complex flash session. </param>
		/// <param name="size">Block size</param>
		/// <param name="data">The flash data</param>
		void GetDownloadData(IOtxFlashSession session, double block, double segment, double position, double size, ref byte[] data);

		/// <summary>
		/// Sets a Flash-Session for the specificed flash job.
		/// </summary>
		/// <param name="flashJob">Job to set the flash session</param>
		/// <param name="flashSession">Session to set for the specified flash job</param>
		void SetFlashSession(IOtxFlashJob flashJob, IOtxFlashSession flashSession);

		/// <summary>
		/// Returns a new instance of an OTX-Flash-Job
		/// </summary>
		/// <param name="session">Session to set for the created flash job</param>
		IOtxFlashJob CreateFlashJob(IOtxFlashSession session);

		/// <summary>
		/// Returns a new instance of an OTX-Flash-Job
		/// </summary>
		/// <param name="comChannel">Com Channel to use for the flash functions</param>
		/// <param name="session">Session to set for the created flash job</param>
		IOtxFlashJob CreateFlashJob(IOtxComChannel comChannel, IOtxFlashSession session);

		/// <summary>
		/// Creates a FlashJob based on the given FlashJob shortname.
		/// In case that OTX Flash session object is supplied as optional parameter the created FlashJob is assigned to this Flash session.
		/// Otherwise, the created Flash job will not be assigned to a Flash session. It is possible to use both.
		///
		/// </summary>
		/// <param name="comChannel">The single communication channel to access the ODX-specific functional classes</param>
		/// <param name="name">Identify the specific FlashJob for creation</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> The Flash-Job</returns>
		IOtxFlashJob CreateFlashJobByName(IOtxComChannel comChannel, string name, IOtxFlashSession session = null);

		/// <summary>
		/// Creates a FlashJob based on the given FlashJob semantic.
		/// In case that OTX Flash session object is supplied as optional parameter the created FlashJob is assigned to this Flash session.
		/// Otherwise, the created Flash job will not be assigned to a Flash session.  It is possible to use both.
		///
		/// </summary>
		/// <param name="comChannel">The single communication channel to access the ODX-specific functional classes</param>
		/// <param name="semantic">Identify the specific FlashJob for creation</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> The Flash-Job</returns>
		IOtxFlashJob CreateFlashJobBySemantic(IOtxComChannel comChannel, string semantic, IOtxFlashSession session = null);

		/// <summary>
		/// Provides a key set for difining the flash session.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> The string of the supplied flash session</returns>
		string GetFlashKey(IOtxFlashSession session);

		/// <summary>
		/// Provides a the ID of a flash session.
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> The ID of the supplied flash session </returns>
		string GetSessionID(IOtxFlashSession session);

		/// <summary>
		/// Provides the priority of the supplied session
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> The value of the priority of the supplied session </returns>
		long GetSessionPriority(IOtxFlashSession session);

		/// <summary>
		/// Determines whether or not the supplied session is a download session
		/// </summary>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> True, if the supplied flash session is a download session, otherwise False </returns>
		bool IsDownloadSession(IOtxFlashSession session);

		/// <summary>
		/// Stores the upload data to the specifed target.
		/// </summary>
		/// <param name="data">The array that holds the data to store</param>
		/// <param name="target">Specifies the target for the data</param>
		/// <param name="address">The address that the data was read from in the ECU</param>
		/// <param name="format">The format type of what is stored</param>
		/// <param name="append">Whether the data is appended to the target</param>
		void StoreUploadData(byte[] data, string target, double address, OtxFlashFileFormats format, bool append);
	}
}
