/*
 * Declares internal enums for code-annotation arguments. The [Flags] enums give each option its
 * own bit, and the composite members OR those bits together.
 */
using System;

namespace JetBrains.Annotations
{
  #pragma warning disable 1591 // ReSharper disable UnusedMember.Local

  [Flags]
  internal enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Default is an alias for Itself, so its value is 1, not 0.
    /// </summary>
    Default = Itself,
    Itself = 1,
    Members = 2,
    WithMembers = Itself | Members
  }

  internal enum AssertionConditionType
  {
    IS_TRUE = 0,
    IS_FALSE = 1,
    IS_NULL = 2,
    IS_NOT_NULL = 3
  }

  [Flags]
  internal enum CollectionAccessType
  {
    None = 0,
    Read = 1,
    ModifyExistingContent = 2,
    /// <summary>
    /// UpdatedContent is 2 | 4 = 6, so it always includes ModifyExistingContent.
    /// </summary>
    UpdatedContent = ModifyExistingContent | 4,
  }

  [Flags]
  internal enum ImplicitUseKindFlags
  {
    /// <summary>
    /// Default is 1 | 2 | 4 = 7 and leaves out InstantiatedNoFixedConstructorSignature (8).
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    Access = 1,
    Assign = 2,
    InstantiatedWithFixedConstructorSignature = 4,
    InstantiatedNoFixedConstructorSignature = 8,
  }

  // ReSharper restore UnusedMember.Local
  #pragma warning restore 1591
}
