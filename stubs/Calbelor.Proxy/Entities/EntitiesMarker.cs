// Stand-in for the Calbelor backend entity types (Calbelor.Proxy.Entities); the client only imports the namespace.
namespace Calbelor.Proxy.Entities;

public static class EntitiesMarker { }
