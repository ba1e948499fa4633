/*
 * Tests the job API, which builds results and responses for a diag service and reads them back
 * through DiagCom. A service created by name acts as the job. A result is attached to it, a
 * response to the result, and a branch with an element and env data to the response.
 * GetJobProgress and GetJobInfo then reflect what was added. A second test shows that parameters
 * are refused on a request.
 */
using Xunit;

using TeltaTix.OtxDiagManager.OtxDiagApi;
using TeltaTix.OtxDiagManager.OtxDiagApi.OtxDataTypes;

namespace TeltaTix.OtxDiagManager.Tests
{
    public class JobTests : IClassFixture<ManagerFixture>
    {
        private readonly ManagerFixture fixture;

        public JobTests(ManagerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void JobBuildsAResultThatIsReadBack()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var diagCom = otxDiag.DiagCom;
            var job = otxDiag.Job;
            var diagJob = diagCom.CreateDiagServiceByName(diagCom.GetComChannel("EngineControl"), "ReadDataByIdentifier");
            // A freshly created service reports progress 0 before any result exists.
            Assert.Equal(0, job.GetJobProgress(diagJob));

            var result = job.CreateResult(diagJob, "checked", "bench", OtxResultTypes.RESPONSE, OtxSeverityTypes.WARNING, 7, 9);
            // The service is compared by Handle, not by object reference.
            Assert.Equal(diagJob.Handle, diagCom.GetDiagServiceFromResult(result).Handle);
            var response = job.CreateResponse(result, OtxJobResponseStates.POSITIVE);
            Assert.True(diagCom.IsPositive(response));
            job.AddBranchByName(response, diagCom.GetRequest(diagJob), "Record");
            var branch = diagCom.GetParameterBySemantic(response, "BRANCH");
            Assert.Equal("Record", branch.ShortName);
            // A null value still creates an element, which gets the generated short name Element0
            // checked below.
            job.AddElement(branch, null);
            job.AddEnvDataByDtc(branch, 0x123456);

            Assert.Equal("Element0", diagCom.GetParameterBySemantic(branch, "ELEMENT").ShortName);
            Assert.Equal(0x123456, diagCom.GetParameterBySemantic(branch, "ENVDATA").Value.ParameterValue);
            // No call in this test sets ID; it arrives with the branch added by name from the
            // request.
            Assert.Equal(0xF190, diagCom.GetParameterValueAsInteger(diagCom.GetParameterBySemantic(branch, "ID")));
            // After one result and one response, progress reads 100 and the info text counts both.
            Assert.Equal(100, job.GetJobProgress(diagJob));
            Assert.Equal("Read data by identifier: 1 results, 1 responses", job.GetJobInfo(diagJob));
        }

        [Fact]
        public void ParametersAreAddedOnlyToResponses()
        {
            var otxDiag = OtxDiagFactory.CreateSocketOtxDiag(fixture.Port);
            var request = otxDiag.DiagCom.GetRequest(otxDiag.DiagCom.CreateDiagServiceByName(otxDiag.DiagCom.GetComChannel("GearboxControl"), "ECUReset"));

            // Passing a request where a response is expected fails with InvalidReferenceException.
            var ex = Assert.Throws<DiagRuntimeException>(() => otxDiag.Job.AddElement(request, null));
            Assert.Equal(OtxExceptionType.InvalidReferenceException, ex.ExceptionType);
        }
    }
}
