/*
 * Batch MediatR request for validation results of several documents under one publisher and
 * customer.
 */
using MediatR;

namespace Platform.RenraVik.Contracts.GetValidationResultList;

public record Query(Guid PublisherId, string CustomerId, IReadOnlyCollection<Guid> DocumentIds) : IRequest<IReadOnlyCollection<ResultElement>>;

/// <summary>
/// Carries the document ID so each result matches its request.
/// </summary>
public record ResultElement(Guid DocumentId, ValidationResult ValidationResult);
