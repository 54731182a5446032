// OhBiData and SolvaRexData are imported by the files of this part of the program, which uses
// nothing from them; each is declared here, empty, so that those using lines resolve.
namespace OhBiData
{
}

namespace SolvaRexData
{
}
