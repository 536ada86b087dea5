/*
 * Validation outcome returned by both queries: a validity flag plus the FCheck string.
 */
namespace Platform.RenraVik.Contracts;

public record ValidationResult(bool IsValid, string FCheck);
