/*
 * Request and response kinds; the values 3, 4 and 6 to 9 match the similarly named LogTypes
 * members.
 */
namespace TalriTro.Domain.Messages
{
    public enum MessageType
    {
        None = 0,
        ErrorResponse = 1,
        EventRequest = 2,
        UserPermissionRequest = 3,
        GlobalUserPermissionDataRequest = 4,
        GlobalApplicationFolderPathRequest = 5,
        ExceptionRequest = 6,
        RetriveGlobalUserPermissionRequest = 7,
        Verification = 8,
        SettingsRequest = 9,
    }
}
