/*
 * Tests how contact filters, purchases and facets decide equality, both directly and through LINQ
 * Distinct.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PelreVia.Desktop.Tests;

public class StatsTests
{
    [Fact]
    public void FiltersCompareByValueButFieldsByReference()
    {
        var fields = new Dictionary<string, string> { ["City"] = "Vigo" };
        var filter = new ContactFilter("Ana", fields, Bought: new PurchaseFilter(Brand: "Acme"));

        Assert.Equal(filter, new ContactFilter("Ana", fields, Bought: new PurchaseFilter(Brand: "Acme")));
        // Copying the dictionary with identical contents still makes the filters unequal, so
        // Fields is compared by reference.
        Assert.NotEqual(filter, filter with { Fields = new(fields) });
    }

    [Fact]
    public void EqualRowsCollapse()
    {
        Purchase Row() => new("Food", "Fruit", "Fresh", "Acme", "Main", "2026-01-02", "2026-03-04", 2, 9.5m);

        // Distinct relies on value equality, so two separately built identical rows reduce to one.
        Assert.Single(new[] { Row(), Row() }.Distinct());
        Assert.Single(new[] { new Facet("Acme", 3), new Facet("Acme", 3) }.Distinct());
    }
}
