/*
 * Same data and text as ZmianaDataModule, with the rendered text closed by a new line.
 */
using Lormebex.JamaBrzuszna;
using Lormebex.Printing;

namespace Lormebex.Ginekologia
{
	public class MiesniakDataModule : ZmianaDataModule
	{
		public MiesniakDataModule()
		{
			name = "Miesniak";
		}

		public override Render FillRender(Render render)
		{
			base.FillRender(render);
			render.NewLine();
			return render;
		}
	}
}
