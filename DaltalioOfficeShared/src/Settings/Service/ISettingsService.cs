/*
 * Loads and saves DaltalioSettings and supplies a default set of them.
 */
namespace Daltalio.Office.Shared.Settings.Service
{
    public interface ISettingsService
    {
        DaltalioSettings Load();

        DaltalioSettings GetDefaults();

        void Save(DaltalioSettings settings);
    }
}
