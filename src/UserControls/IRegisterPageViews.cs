/*
 * Let registration logic read and update the start, key and status pages without depending on
 * their controls.
 */
namespace OutlookFolderRenamer.UserControls
{
    public interface IRegisterStartPageView
    {
        void SetUpgradableStatus(bool upgradable);
        bool GetUpgradeSelected();
    }

    public interface IRegisterKeyPageView
    {
        string GetKey();
    }

    public interface IRegisterStatusPageView
    {
        void SetStatus(ucRegisterStatusPageView.RegisterStatus status);
    }

}
