using System;

namespace UiPath.CodeGenerator.Annotations.GeneratorSettings
{
    /// <summary>
    /// Specifies that the class should be implemented and accessed through a com interface
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
    internal class DriverComClassAttribute : Attribute
    {
        /// <summary>
        /// Guid of the COM interface
        /// </summary>
        public string InterfaceGuid { get; set; } = string.Empty;

        /// <summary>
        /// Guid of the COM class
        /// </summary>
        public string CoClassGuid { get; set; } = string.Empty;

        /// <summary>
        /// Specifies that the class should be implemented and accessed through a com interface
        /// </summary>
        public DriverComClassAttribute()
        {
        }
    }

    /// <summary>
    /// Specifies the driver com class create instance function name
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal class DriverComClassCreateInstanceFunctionNameAttribute : Attribute
    {
        /// <summary>
        /// The name of the function in the C#/C++ driver used to create a driver instance
        /// </summary>
        public string CreateInstanceFunctionName { get; set; } = string.Empty;

        /// <summary>
        /// Specifies the driver com class create instance function name
        /// </summary>
        public DriverComClassCreateInstanceFunctionNameAttribute(string createInstanceFunctionName)
        {
            // The name is stored as given. Nothing here checks that it is non-empty or that the
            // function exists in the driver.
            CreateInstanceFunctionName = createInstanceFunctionName;
        }
    }

    /// <summary>
    /// Specifies that the class should have the operator ==
    /// In the TypeScript code the check is done using the identifiers from that type
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false)]
    public class SuppressEqualOperatorAttribute : Attribute
    {
        /// <summary>
        /// Specifies that the class should have the operator ==
        /// In the TypeScript code the check is done using the identifiers from that type
        /// </summary>
        public SuppressEqualOperatorAttribute()
        {
        }
    }

}// namespace UiPath.CodeGenerator.Annotations.GeneratorSettings
