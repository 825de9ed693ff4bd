// Namespaces the screens import that hold nothing they use.
namespace SolvoRio.RA_SQLBase { }
namespace SolvoRio.RA_ArrayClass { }
