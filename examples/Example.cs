/*
 * Builds a contact filter from the first three command-line arguments, then prints it, a sample
 * purchase and a facet.
 */
#:project ../src
using PelreVia.Desktop;

var filter = new ContactFilter(args[0], Bought: new PurchaseFilter(Brand: args[1]),
    NotBought: new PurchaseFilter(Brand: args[2]));
Console.WriteLine(filter);
Console.WriteLine(new Purchase("Food", "Fruit", "Fresh", args[1], "Main", "2026-01-02", "2026-03-04", 2, 9.5m));
Console.WriteLine(new Facet(args[1], 2));
