namespace Ralleria.Communication
{
    using System;

    /// <summary>
    /// Control Command Information.
    /// </summary>
    [Serializable]
    public class CommandInformation
    {
        /// <summary>The backing field to <see cref="GuardStatus"/>.</summary>
        private EnumGuardStatus guardStatus;

        /// <summary>The backing field to <see cref="ControlType"/>.</summary>
        private EnumControlType controlType;

        /// <summary>
        /// Initializes a new instance of the CommandInformation class.
        /// </summary>
        /// <param name="type">ControlType.</param>
        /// <param name="guard">GuardStatus.</param>
        public CommandInformation(EnumControlType type, EnumGuardStatus guard)
        {
            // Both values are kept exactly as given; the setters below allow either one to change
            // later.
            this.controlType = type;
            this.guardStatus = guard;
        }

        /// <summary>
        /// Gets or sets the Control Guard status.
        /// </summary>
        /// <value>The status of the Control Guard.</value>
        public EnumGuardStatus GuardStatus
        {
            // The guard status shown to callers, one of the values of EnumGuardStatus.
            get { return this.guardStatus; }
            set { this.guardStatus = value; }
        }

        /// <summary>
        /// Gets or sets the ControlType.
        /// </summary>
        /// <value>The ControlType.</value>
        public EnumControlType ControlType
        {
            // Where the command came from, for example the RS232 link, the remote controller or
            // the unit's own keys.
            get { return this.controlType; }
            set { this.controlType = value; }
        }
    }
}
