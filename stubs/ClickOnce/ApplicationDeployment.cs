// Stand-in for ClickOnce's System.Deployment.Application, as xMainForm.CheckForUpdate uses it.
// The program here is not installed through ClickOnce: IsNetworkDeployed is false and no update exists.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed { get { return false; } }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application identity is not set."); }
        }

        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;
        public event AsyncCompletedEventHandler UpdateCompleted;

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidDeploymentException("Application identity is not set.");
        }

        public void UpdateAsync()
        {
            throw new InvalidDeploymentException("Application identity is not set.");
        }

        /// <summary>
        /// Does nothing in this stub, unlike ClickOnce, which cancels an asynchronous update that
        /// is running.
        /// </summary>
        public void UpdateAsyncCancel() { }
    }

    public class UpdateCheckInfo
    {
        /// <summary>
        /// Always false in this stub, unlike ClickOnce, where it tells whether the deployment
        /// server offers a newer version.
        /// </summary>
        public bool UpdateAvailable { get { return false; } }
        public Version AvailableVersion { get { return null; } }
    }

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public DeploymentProgressChangedEventArgs(int progressPercentage, long bytesCompleted, long bytesTotal)
            : base(progressPercentage, null)
        {
            BytesCompleted = bytesCompleted;
            BytesTotal = bytesTotal;
        }
        public long BytesCompleted { get; private set; }
        public long BytesTotal { get; private set; }
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string message) : base(message) { }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message) : base(message) { }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
