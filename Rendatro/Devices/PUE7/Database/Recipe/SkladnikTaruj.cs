/*
 * Recipe step with no data of its own. The constructor tags it SkladnikTyp.ActionTarring, and
 * DoSerialize and DoGetValues are inherited unchanged.
 */
using System.IO;
using Rendatro.Streaming;
using Rendatro.Utils;

namespace Rendatro.Devices.PUE7.Database.Recipe
{
    public class SkladnikTaruj : Skladnik
    {
        #region CTORS

        public SkladnikTaruj()
            : base(SkladnikTyp.ActionTarring)
        {

        }

        #endregion

        #region OVERRIDES

        protected override bool DoDeserialize(BinaryReader reader)
        {
            // There is no field to read, so no bytes are consumed and the read always succeeds.
            return true;
        }

        protected override void DoSetValues(SequentialStringList reader)
        {

        }

        #endregion
    }
}
