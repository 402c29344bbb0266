/*
 * Keeps the display texts of the business objects as string constants, listed in alphabetical
 * order of their names. Because they are const, each text is copied into the code that uses it
 * when that code is compiled, so a changed text shows up only after those callers are rebuilt.
 */
namespace FASTER.MotorPool.Resource
{
    /// <summary>
    /// Display texts of the business objects: the friendly names that properties register and the
    /// words of rule messages.
    /// </summary>
    public static class StringResource
    {
        public const string Amount = "Amount";
        public const string AssetPriority = "Asset Priority";
        public const string CancellationChargeAmount = "Cancellation Charge Amount";
        public const string CancellationChargeHour = "Cancellation Charge Hour";
        /// <summary>
        /// The text puts the words in another order than the name does, so look for uses by the
        /// name, not by the text.
        /// </summary>
        public const string CancellationChargeNoShow = "No Show Cancellation Charge";
        public const string CancellationChargePriorHour = "Cancellation Charge Prior Hour";
        public const string CancellationChargeUnit = "Cancellation Charge Unit";
        public const string ConfirmPassword = "Confirm Password";
        public const string Country = "Country";
        public const string DriverNumber = "Driver Number";
        /// <summary>
        /// The text ends in Date only, though the name ends in DateTime.
        /// </summary>
        public const string DriverNumberExpirationDateTime = "Driver Number Expiration Date";
        public const string FirstName = "First Name";
        public const string FlatChargeAmount = "Flat Charge Amount";
        public const string FlatChargeUnit = "Flat Charge Unit";
        public const string LastName = "Last Name";
        public const string LastPasswordChange = "Last Password Change";
        public const string LicenseState = "License State";
        public const string LicenseType = "License Type";
        /// <summary>
        /// Name and text differ here as well: the text is Setting Value, with no Location in it.
        /// </summary>
        public const string LocationSettingsValue = "Setting Value";
        public const string ModificationChargeAmount = "Modification Charge Amount";
        public const string ModificationChargeHour = "Modification Charge Hour";
        public const string ModificationChargePriorHour = "Modification Charge Prior Hour";
        public const string ModificationChargeUnit = "Modification Charge Unit";
        public const string NewPassword = "New Password";
        public const string OldPassword = "Old Password";
        public const string Password = "Password";
        public const string PasswordAnswer = "Password Answer";
        public const string PasswordQuestion = "Password Question";
        public const string PersonName = "Person Name";
        /// <summary>
        /// Unlike the other constants, this is a lowercase phrase rather than a name, so it reads
        /// only after a name, as in First Name is required.
        /// </summary>
        public const string Required = "is required";
        public const string State = "State";
        public const string UserName = "User Name";
    }
}
