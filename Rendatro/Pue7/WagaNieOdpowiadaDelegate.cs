/*
 * Handler type that takes a scale and one of its table numbers.
 */
using Rendatro.Devices.PUE7.Database;

namespace Rendatro.Pue7
{
    public delegate void WagaNieOdpowiadaDelegate(Scale waga, TablesForRead tabela);
}
