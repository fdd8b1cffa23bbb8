/*
 * Enumerations of log kinds, usage categories, status codes and identifier-generation sources, all
 * with explicit numeric values.
 */
using System;

namespace TalriTro.Domain.Base
{
    public enum AppUIDGenerationTypes
    {
        None = 0,
        /// <summary>
        /// These values are explicit and not consecutive; 303 is not used.
        /// </summary>
        SDK = 301,                 
        Application = 302, 
        Client = 304
    }

    public enum LogTypes
    {
        None = 0,
        Event = 1,
        Page = 2,
        UserPermission = 3,
        GlobalUserPermissionData = 4,
        /// <summary>
        /// 5 is skipped, so Exception is 6.
        /// </summary>
        Exception = 6,
        RetriveGlobalPermission = 7,
        Verification = 8,
        Settings = 9,
    }

    public enum SAStatusCodes
    {
        /// <summary>
        /// Success is 0 and every failure code is nonzero.
        /// </summary>
        Success = 0,
        InvalidServerError = 1,
        ServerError = 2,
        ApplicationServiceNotFound = 3,
        InternalSDKError = 4,
        InvalidParameter = 5,
        InvalidNullObject = 6,
        MethodNotAllowed = 7,
    }

    public enum UsageTypes
    {
        None = 0,
        UIUX = 1,
        Device = 2,
        Error = 3,
        RetrieveData = 4,
        Verification = 5
    }
}
