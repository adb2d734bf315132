using System.Diagnostics.CodeAnalysis;

[assembly: SuppressMessage( "Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Scope = "namespace", Target = "ComponentOwl.BetterSplitButton.Samples.CSharp" )]
