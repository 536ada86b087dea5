namespace Platform.RenraVik.Contracts;

// Marker class for assembly scanning
public sealed record AssemblyMarker;
