/*
 * Pins the request contracts: the single-result query's positional order matches its named
 * parameters, the list query answers with comparable elements, and the marker's assembly holds
 * exactly these two request types.
 */
using MediatR;
using Xunit;

namespace Platform.RenraVik.Contracts;

using One = GetValidationResult;
using Many = GetValidationResultList;

public class ContractTests
{
    readonly Guid document = Guid.NewGuid(), publisher = Guid.NewGuid();

    [Fact]
    public void OneQueryTakesDocumentFirst() => Assert.Equal<IRequest<ValidationResult>>(
        new One.Query(document, publisher, ""), new One.Query(DocumentId: document, PublisherId: publisher, CustomerId: ""));

    [Fact]
    public void ListQueryIsAnsweredByValue()
    {
        Assert.IsAssignableFrom<IRequest<IReadOnlyCollection<Many.ResultElement>>>(new Many.Query(publisher, "", [document]));
        // The elements are built separately, so this passes only if ResultElement compares by
        // value.
        Assert.Equal(new Many.ResultElement(document, new(true, "")), new(document, new(true, "")));
    }

    /// <summary>
    /// Assert.Equal checks the exact sequence, so any added IBaseRequest type in that assembly, or
    /// a changed namespace ordering, fails this test.
    /// </summary>
    [Fact]
    public void MarkerScanFindsBothQueries() => Assert.Equal([typeof(One.Query), typeof(Many.Query)],
        typeof(AssemblyMarker).Assembly.GetTypes().Where(typeof(IBaseRequest).IsAssignableFrom).OrderBy(t => t.Namespace));
}
