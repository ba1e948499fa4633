using System.Collections.Generic;

namespace TeltaTix.OtxDiagManager.OtxDiagApi
{
    /// <summary>
    /// This interface returns information about the database project and the selection of variables
    /// for the selection of the ECU.
    /// </summary>
    public interface IDiagConfiguration
    {
        /// <summary>
        /// This method selects a database project. If the project is not selected, a database project
        /// can be selected from the available database projects.
        /// </summary>
        void SelectProject(string projectName);
        /// <summary>
        /// This method selects information about vehicles. The vehicle identification selection is used for the ODX
        /// databases that do not have the ECU variables. If the project is not selected, only database projects that
        /// and can be selected, are in the database projects list.
        /// </summary>
        void SelectVehicleInformation(string vehicleInformation);
        /// <summary>
        /// This method gets the name of the current database project.
        /// </summary>
        string GetActiveProject();
        /// <summary>
        /// This method gets the version of the current database project.
        /// </summary>
        string GetActiveProjectVersion();
        /// <summary>
        /// This method gets a selected vehicle identification variable. It identifies by name. If no variable is selected, an
        /// empty string is returned.
        /// </summary>
        string GetActiveVehicleInformation();
        /// <summary>
        /// This method returns a <see cref="T:List{string}"/> of available database projects. The database project lists
        /// may vary depending on the loaded driver (ODX database).
        /// </summary>
        List<string> GetDbProjectList();
        /// <summary>
        /// This method returns a <see cref="List{String}"/> of available vehicle identification variables. The available
        /// vehicle identification variables may vary depending on the loaded driver (ODX database).
        /// </summary>
        List<string> GetDbVehicleInformationList();
    }
}
