/*
 * Enumerations for sync targets, phone storage, filtering and UCProviderActionEnum actions;
 * PhoneStorageEnum starts at 1, so Goolgle equals 2.
 */
namespace PhoneManager
{
    public enum BookSyncEnum
    {
        None,
        Phone, 
        SIM,
        Live,
        Goolgle,
    }

    public enum PhoneStorageEnum : int
    {
        Live = 1,
        Goolgle
    }

    public enum FilterTypeEnum : int
    {
        NotSync,
        Live,
        Google,
        LiveGoogle
    }

    public enum UCProviderActionEnum : int
    {
        Add,
        Update,
        Remove,
        CancelAdd
    }
}
