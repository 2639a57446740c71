namespace PlayerIOClient {
    /// <summary>
    /// The error codes the library raises itself; a code from the web service that is not named
    /// here passes through as its number.
    /// </summary>
    public enum ErrorCode {
        GeneralError = 0,
        AccessDenied = 2,
        NotificationsNotLoaded = 100,
        NetworkIssue = 101
    }
}
