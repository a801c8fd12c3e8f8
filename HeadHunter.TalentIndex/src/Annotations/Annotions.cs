using System;

namespace HeadHunter.TalentIndex.Annotations
{
  /// <summary>
  /// Indicates that parameter can be null
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = false, Inherited = true)]
    public sealed class CanBeNullAttribute : Attribute
  {
  }

  /// <summary>
  /// Indicates that parameter can not be null
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = false, Inherited = true)]
    public sealed class NotNullAttribute : Attribute
  {
  }

  /// <summary>
  /// Indicates that method is string format method
  /// </summary>
  [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class StringFormatMethodAttribute : Attribute
  {
    /// <param name="formatParameterName">Name of format parameter</param>
    public StringFormatMethodAttribute(string formatParameterName)
    {
      // Stores the name of the parameter that holds the format string.
      FormatParameterName = formatParameterName;
    }

    /// <returns>Name of format parameter</returns>
    public string FormatParameterName { get; private set; }
  }

  /// <summary>
  /// Indicates that invoker parameter is required in method body
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class InvokerParameterNameAttribute : Attribute
  {
  }

  /// <summary>
  /// Indicates that method implements INotifyPropertyChanged pattern
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
  {
    /// <summary>
    /// Parameterless form, for when the property name is not taken from a parameter.
    /// </summary>
    public NotifyPropertyChangedInvocatorAttribute()
    {
    }

    public NotifyPropertyChangedInvocatorAttribute(string parameterName)
    {
      // Names the parameter that carries the changed property's name.
      ParameterName = parameterName;
    }

    /// <returns>The parameter name used in the method body</returns>
    public string ParameterName { get; private set; }
  }

  /// <summary>
  /// Indicates whether the marked element should be localized
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizationRequiredAttribute : Attribute
  {
    /// <summary>
    /// With no argument, localization is marked as required.
    /// </summary>
    public LocalizationRequiredAttribute()
      : this(true)
    {
    }

    /// <param name="required">true if the attribute should be applied, otherwise false</param>
    public LocalizationRequiredAttribute(bool required)
    {
      // False marks the element as explicitly not needing localization.
      Required = required;
    }

    /// <returns>true if the attribute should be applied, otherwise false</returns>
    public bool Required { get; private set; }
  }

  /// <summary>
  /// Indicates that type can not be used with the equality operator since its semantics are likely to be faulty.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
    public sealed class CannotApplyEqualityOperatorAttribute : Attribute
  { }
}
