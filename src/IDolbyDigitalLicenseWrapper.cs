/*
 * An empty class with only a parameterless constructor and no state.
 */
namespace ExporterWrapper
{
    public class IDolbyDigitalLicenseWrapper
    {
        public IDolbyDigitalLicenseWrapper()
        {
        }
    }
}
