/*
 * Outcome of a site's biological (listening) check, stored as an int in
 * SiteSetup.BiologicalTestDone; 0 there means the check has not been done.
 */
namespace syraTec.Data.Device
{
    public enum BiologicalTestResult
    {
        Failed = 2,
        Pass = 1
    }
}
