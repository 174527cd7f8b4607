// Stand-in for the module's hidden string table: each string shows as its id.
namespace StringLookup { public static class Strings { public static string Get(int id) { return "{" + id + "}"; } } }
