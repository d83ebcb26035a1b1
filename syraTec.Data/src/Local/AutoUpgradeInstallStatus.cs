/*
 * InstallSts of an AutoUpgradeJob still waiting to be installed. QueryLocal writes 1 when a job is
 * installed and 2 when it failed.
 */
namespace syraTec.Data.Local
{
	public enum AutoUpgradeInstallStatus
	{
		NotInstalled = 0
	}
}
