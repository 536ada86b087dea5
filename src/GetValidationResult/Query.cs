/*
 * MediatR request for one document's validation result, scoped to a publisher and customer.
 */
using MediatR;

namespace Platform.RenraVik.Contracts.GetValidationResult;

public record Query(Guid DocumentId, Guid PublisherId, string CustomerId) : IRequest<ValidationResult>;
