namespace MINOVIO.PrintMan
{
	interface IMainForm
	{
		/// <summary>
		/// 显示【主页】
		/// </summary>
		void ShowHome(Home home);
		/// <summary>
		/// Implementers must supply both views, since this interface has no default.
		/// </summary>
		void ShowAgent(Agent agent);
	}
}
