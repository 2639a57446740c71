namespace PlayerIOClient {
    using System;

    public class PlayerIOError : Exception {
        private readonly ErrorCode errorCode;

        public PlayerIOError(ErrorCode errorCode, string message) : base(message) {
            this.errorCode = errorCode;
        }

        public ErrorCode ErrorCode {
            get { return errorCode; }
        }
    }

    /// <summary>
    /// A failed registration: the general error plus one message for each field that was refused
    /// (null where the field was accepted).
    /// </summary>
    public class PlayerIORegistrationError : PlayerIOError {
        public readonly string UsernameError;
        public readonly string PasswordError;
        public readonly string EmailError;
        public readonly string CaptchaError;

        public PlayerIORegistrationError(ErrorCode errorCode, string message, string usernameError, string passwordError, string emailError, string captchaError)
            : base(errorCode, message) {
            UsernameError = usernameError;
            PasswordError = passwordError;
            EmailError = emailError;
            CaptchaError = captchaError;
        }
    }
}
