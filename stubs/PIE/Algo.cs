// Stand-in for the PIE SDK algorithms (PIE.SystemAlgo, PIE.CommonAlgo) and their dialogs (PIE.Controls, PIE.Plugin).
using System;
using System.Windows.Forms;
using PIE.Carto;
using PIE.Controls;

namespace PIE.SystemAlgo
{
    public delegate int ProgressChangedEvent(double complete, string msg, ISystemAlgo algo);
    public delegate void ExecuteCompletedEvent(ISystemAlgo algo);

    public interface ISystemAlgo
    {
        string Name { get; set; }
        object Params { get; set; }
        bool GetErrorInfo(ref int errorCode, ref string errorMsg);
    }

    public interface ISystemAlgoEvents
    {
        event ProgressChangedEvent OnProgressChanged;
        event ExecuteCompletedEvent OnExecuteCompleted;
    }

    public class AlgoFactory
    {
        static readonly AlgoFactory s_Instance = new AlgoFactory();

        public static AlgoFactory Instance() => s_Instance;

        public ISystemAlgo CreateAlgo(string dll, string typeName) { throw new NotImplementedException(); }
        public bool ExecuteAlgo(ISystemAlgo algo) { throw new NotImplementedException(); }
    }
}

namespace PIE.CommonAlgo
{
    public class BandOper_Exchange_Info
    {
        public string OutputFilePath { get; set; }
    }
}

namespace PIE.Controls
{
    public class UtilityOperBandDialog : Form
    {
        public void SetMap(IMap map) { throw new NotImplementedException(); }
        public void ReInit() { throw new NotImplementedException(); }
        public new int ShowDialog() { throw new NotImplementedException(); }
        public PIE.CommonAlgo.BandOper_Exchange_Info GetParams() { throw new NotImplementedException(); }
    }
}

namespace PIE.Plugin
{
    public class FrmImageClip : Form
    {
        public FrmImageClip(GraphicsLayer graphicsLayer) { }
        public void InitialData(IHookHelper hookHelper, object data) { throw new NotImplementedException(); }
    }
}
