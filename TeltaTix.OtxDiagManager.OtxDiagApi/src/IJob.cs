namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
	using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;
	using TeltaTix.OtxDiagManager.Client;

	/// <summary>
	/// A link to <see cref="IJob"/>
	/// </summary>
	public interface IJob
	{
		/// <summary>
		/// Creates a result object that holds the result for a diagnostic service that has been sent.
		/// </summary>
		/// <param name="diagService"> The diagnostic service that was just communicated with or null. It is mandatory to provide a diagnostic service in case that the <paramref name="resultType"/> is either <see cref="OtxResultTypes.REQUEST"/> or <see cref="OtxResultTypes.REQUEST_AND_RESPONSE"/>.\n
		///				               In case that the <paramref name="resultType"/> equals <see cref="OtxResultTypes.RESPONSE"/> then the parameter is optional.  Note that it depends on the corresponding ODX/MDX description of the diagnostic service, if the request has to be sent by the communication interface or only the response received back is to be put into the result object. </param>
		/// <param name="codeDescription"> A optional descriptive text made by the job author that is associated to the diagnostic error represented by <paramref name="errorCode"/>. \n
		///                                The descriptive text should be supplied in case that the <paramref name="resultType"/> <see cref="OtxResultTypes.RESPONSE"/> is invalid, negative or failed, to describe the reason why this state is concluded. </param>
		/// <param name="vendorCodeDescription"> A optional descriptive text made by the job author that is associated to the vendor error represented by <paramref name="vendorCode"/>. \n
		///                                      The descriptive text should be supplied in case that the <paramref name="resultType"/> <see cref="OtxResultTypes.RESPONSE"/> is invalid, negative or failed, to describe the reason why this state is concluded additional to the <paramref name="codeDescription"/>. </param>
		/// <param name="resultType"> The type of the result. </param>
		/// <param name="severity"> The severity of the final result. \n
		/// The parameter is optional. It is only evaluated by the job-framework in case of finishing a empty OTX job by calling one of the job-control functions <see cref="SendIntermediateResult"/> or <see cref="SendFinalResult"/>.  This is the case if, no method or function to communicate with a diagnostic service has been called during the job run synchrony. It should be used in case that the job is fully implemented with vendor functions. </param>
		/// <param name="errorCode"> A optional value, which indicates that any error has been occurred. \n
		///          In case that this parameter is not supplied, the job-framework logs it as success. </param>
		/// <param name="vendorCode"> A optional value, which indicates that an vendor error has been occurred. \n
		///           The parameter is optional. In case that this parameter is not supplied, the job-framework logs it as success. </param>
		/// <returns> If this is successful a handle to a created result object is returned. This handle represents the created object and must be used for all method and function calls concerning this result object afterwards. Otherwise, the <see cref="OtxExceptionType.DiagDataBrowsingPlusException"/> is raised in case that the job does not own a ODX/MDX description.
		///            The runtime interface signals the user application any occurred errors via method return values. The assignment of the return value to the corresponding exception type is defined by the modeler during the specification of the <see cref="OtxResult.Handle"/> method. If the occurred error has no explicit exception type associated then the exception type <see cref="OtxExceptionType.UnknownException"/> must be used. The result object. </returns>
		IOtxResult CreateResult(IOtxDiagService diagService, string codeDescription = null, string vendorCodeDescription = null, OtxResultTypes resultType = OtxResultTypes.REQUEST_AND_RESPONSE, OtxSeverityTypes severity = OtxSeverityTypes.ERROR, long errorCode = (long)0, long vendorCode = (long)0);

		/// <summary>
		/// Creates a response object for a diagnostic service that has been received in a result object.
		/// </summary>
		/// <param name="result"> The result object to obtain the response object from. </param>
		/// <param name="responseState"> The state of the received response. The state <see cref="OtxJobResponseStates.POSITIVE"/> represents here also that there is no negative response pending and the status of the received response is <see cref="OtxResponseStates.POSITIVE"/>.\n
		/// The parameter is optional. \n
		/// In case that the parameter is omitted and the response has a negative state, a <see cref="OtxExceptionType.DiagDataBrowsingPlusException"/> is be raised. </param>
		/// <returns> If this is successful a handle to a created response object is returned. This handle represents the created object and must be used for all method and function calls concerning this response object afterwards. Otherwise, the <see cref="OtxExceptionType.DiagDataBrowsingPlusException"/> is raised. </returns>
		IOtxResponse CreateResponse(IOtxResult result, OtxJobResponseStates responseState = OtxJobResponseStates.POSITIVE);

		/// <summary>
		/// Adds the content of a branch to a parameter container by its branch index.
		/// </summary>
		/// <param name="parameterContainer"> The parameter container to add the branch content to. </param>
		/// <param name="content"> The parameter container with the content of the branch to add. By specifying "null" for this parameter no branch content is added i.e. nothing happens.\n
		/// The parameter is optional. </param>
		/// <param name="index"> The value of the branch index to identify the case structure. </param>
		void AddBranchByIndex(IOtxParameterContainer parameterContainer, IOtxParameterContainer content, double index);

		/// <summary>
		/// Adds the content of a branch to a parameter container by its branch name
		/// </summary>
		/// <param name="parameterContainer"> The parameter container to add the branch content to. </param>
		/// <param name="content"> The parameter container with the content of the branch to add. By specifying "null" for this parameter no branch content is added i.e. nothing happens.\n
		/// The parameter is optional. </param>
		/// <param name="shortName"> The short name of the branch content to add to the parameter container. </param>
		void AddBranchByName(IOtxParameterContainer parameterContainer, IOtxParameterContainer content, string shortName);

		/// <summary>
		/// Adds the content corresponding to a switch key value specification.
		/// </summary>
		/// <param name="parameterContainer"> The parameter container to add the switch key value specification to. </param>
		/// <param name="value"> The value to be set as switch key.
		///                 The parameter is mandatory if no <see cref="IOtxParameterContainer"/> object is specified for the parameter <see cref="AddBranchByName"/> respectively <see cref="AddElement"/>. In all other cases the parameter is optional. </param>
		void AddBranchByValue(IOtxParameterContainer parameterContainer, double value);

		/// <summary>
		/// Adds the content of the environment data dependend on a DTC value.
		/// </summary>
		/// <param name="parameterContainer"> The parameter container to add the environment data to. </param>
		/// <param name="dtc"> The DTC value that identifies the environment data to be added to the parameter container. </param>
		void AddEnvDataByDtc(IOtxParameterContainer parameterContainer, double dtc);

		/// <summary>
		/// Adds a parameter to a parameter container if applicable. 
		/// </summary>
		/// <remarks> The following steps occur on calling this function:\n
		/// 1. MCD-parameter container (e.g. repeating struct within a table) type is verified. \n
		/// 2. If MCD-parameter container type is verified, the given parameter is added to parameter container. \n 
		/// If the MCD-parameter container type verification fails, the verification starts from the first step with parent parameter container hierarchically.</remarks>
		/// <param name="parameterContainer"> The parameter container to add the parameter to </param>
		/// <param name="content"> The parameter to add. The parameter is mandatory if the shortName parameter is not an indexed access path. In case that the parameter is omitted and the context-obj is neither a parameter nor a parameter container a <see cref="OtxExceptionType.DiagDataBrowsingPlusException"/> is raised. </param>
		void AddElement(IOtxParameterContainer parameterContainer, IOtxParameterContainer content = null);


		// LinkTo: OtxJobGetJobInfo
		string GetJobInfo(IOtxDiagService diagJob);

		// LinkTo: OtxJobGetJobProgress
		long GetJobProgress(IOtxDiagService diagJob);
		
		/// <summary>
		/// Provides the final OTX job status and ends the job by means of the job-control-function
		/// </summary>
		/// <remarks>The corresponding ODX/MDX description of the result must be supplied by the job-author for OTX jobs that are using any Diag*-Function that is complex. \n 
		/// Such diagnostic functions are: \n
		/// DiagDataBrowsingPlus functions e.g. IOtxDiagDataBrowsingPlus.CreateRequest, IOtxDiagDataBrowsingPlus.CreateRequestByName, IOtxDiagDataBrowsingPlus.Send, IOtxDiagDataBrowsingPlus.UpdateRequest, IOtxDiagDataBrowsingPlus.UpdateRequestByName, IOtxDiagDataBrowsingPlus.UpdateResponse, IOtxJob.CreateResponse\n
		/// DiagComPlus functions e.g. IOtxDiagComPlus.Send \n
		/// Flash functions e.g. IOtxDiagEcuFlash.CreateFlashJob, IOtxDiagEcuFlash.CreateFlashJobByName, IOtxDiagEcuFlash.CreateFlashJobBySemantic \n
		/// FlashPlus functions e.g. IOtxDiagEcuFlashPlus.GetActiveFile, IOtxDiagEcuFlashPlus.GetFlashDataFileNames, IOtxDiagEcuFlashPlus.GetOwnIdentFromComChannel\n\n
		/// With means of application-software the message respectively result data can be obtained from the OTX job via to the \c SendFinalResult function and can be provided e.g. to a result interface to store or display them.\n
		/// Furthermore the corresponding ODX/MDX data (e.g. diag. service) are to be applied at function calls that aim request or response data.</remarks>
		/// <param name="result">The final result.</param>
		void SendFinalResult(IOtxResult result);

		/// <summary>
		/// Sends an intermediate OTX job status by means of the job-control-function.
		/// </summary>
		/// <remarks>The corresponding ODX/MDX description of the result must be supplied by the job-author for OTX jobs that are using any Diag*-Function that is complex. \n 
		/// Such diagnostic functions are: \n
		/// DiagDataBrowsingPlus functions e.g. IOtxDiagDataBrowsingPlus.CreateRequest, IOtxDiagDataBrowsingPlus.CreateRequestByName, IOtxDiagDataBrowsingPlus.Send, IOtxDiagDataBrowsingPlus.UpdateRequest, IOtxDiagDataBrowsingPlus.UpdateRequestByName, IOtxDiagDataBrowsingPlus.UpdateResponse, IOtxJob.CreateResponse\n
		/// DiagComPlus functions e.g. IOtxDiagComPlus.Send \n
		/// Flash functions e.g. IOtxDiagEcuFlash.CreateFlashJob, IOtxDiagEcuFlash.CreateFlashJobByName, IOtxDiagEcuFlash.CreateFlashJobBySemantic \n
		/// FlashPlus functions e.g. IOtxDiagEcuFlashPlus.GetActiveFile, IOtxDiagEcuFlashPlus.GetFlashDataFileNames, IOtxDiagEcuFlashPlus.GetOwnIdentFromComChannel\n\n
		/// With means of application-software the message respectively result data can be obtained from the OTX job via to the \c SendIntermediateResult function and can be provided e.g. to a result interface to store or display them.\n
		/// Furthermore the corresponding ODX/MDX data (e.g. diag. service) are to be applied at function calls that aim request or response data.</remarks>
		/// <param name="result">The intermediate result.</param>
		void SendIntermediateResult(IOtxResult result);
		
		// LinkTo: OtxJobSetJobInfo
		void SetJobInfo(string info);
		
		// LinkTo: OtxJobSetJobProgress
		void SetProgressInfo(double process);
	}
}
