namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using System.Collections.Generic;
	using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

	/// <summary>
	/// A link to <see cref="IFlashPlus"/>
	/// </summary>
	public interface IFlashPlus
	{
		/// <summary>
		/// Assigns a file to a flash block of the currently selected Flash service.
		/// </summary>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="filePath">Contains the file path of the data file to be flashed in the ECU.</param>
		/// <param name="session">The unique ID of the flash session</param>
		void SetActiveFile(double block, string filePath, IOtxFlashSession session);

		/// <summary>
		/// Determines the name of the currently selected flash data file for a flash block of the selected flash session.
		/// </summary>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns>  The Data-file </returns>
		string GetActiveFileName(double block, IOtxFlashSession session);

		/// <summary>
		/// Returns all file names that have been supplied within the Data-Chooser GUI by the user during the FlashPlus job execution to the block of the selected flash session.
		/// </summary>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> List of file names </returns>
		List<string> GetFlashDataFileNames(double block, IOtxFlashSession session);

		/// <summary>
		/// Obtains the used own ident of the tester for the selected session and block.
		/// </summary>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <param name="comChannel">The single communication channel to access the ODX-specific functional classes</param>
		/// <returns> The own ident </returns>
		string GetOwnIdentFromComChannel(double block, IOtxFlashSession session, IOtxComChannel comChannel);

		/// <summary>
		/// Determines whether or not the Flash-Block of the selected flashsession LATE-BOUND is.
		/// </summary>
		/// <param name="block">Identify the specific Block</param>
		/// <param name="session">The unique ID of the flash session</param>
		/// <returns> True or false if the targeted flash-block is a late-bound datablocks </returns>
		bool IsLateBound(double block, IOtxFlashSession session);
    }
}
