/*
 * Immutable records hold purchase and contact filter criteria, purchase rows and facet value
 * counts. Every filter parameter defaults to null, so callers can name only the criteria they set.
 */
using System;
using System.Collections.Generic;

namespace PelreVia.Desktop;

public sealed record PurchaseFilter(string? Family = null, string? Subfamily = null, string? Category = null,
    string? Brand = null, string? Store = null, string? From = null, string? To = null, string? Range = null);

/// <summary>
/// Bought and NotBought each take their own nested PurchaseFilter.
/// </summary>
public sealed record ContactFilter(string? Search = null, Dictionary<string, string>? Fields = null, bool? ErpActive = null,
    bool? Active = null, string? Source = null, bool? Gdpr = null, string? LastPurchaseFrom = null, string? LastPurchaseTo = null,
    decimal? MinTotal = null, PurchaseFilter? Bought = null, PurchaseFilter? NotBought = null, string? Reach = null,
    decimal? MinBalance = null, string? Kind = null);

/// <summary>
/// FirstDate and LastDate are plain strings, not parsed dates.
/// </summary>
public sealed record Purchase(string Family, string Subfamily, string Category, string Brand, string Store,
    string FirstDate, string LastDate, int Documents, decimal Amount, string? Range = null);

public sealed record Facet(string Value, int Count);
