// Stand-in for the runtime (the Peldevio Application Framework): its interfaces and enums, with the
// members and values that the project's files name.
using System;

namespace Peldevio.ApplicationFramework.Interfaces
{
    public enum ScreenBorderStyle { ThickResizeFrame }

    public enum TerminalGroup { A }

    public enum ComPort { }

    public enum PortMode { }

    public enum AccessRights { ReadWrite }

    public enum AlarmState { Normal }

    public enum FillDirection { TopDown }

    public interface ICommandLineService
    {
        string[] Arguments { get; set; }
    }

    public interface IPlatformFactoryService
    {
        T Create<T>();
    }

    public interface INativeAPI
    {
        void CeSetThreadQuantum(IntPtr thread, int quantum);
    }

    public interface IDeviceManagerServiceCF
    {
        T GetOutputDevice<T>();
    }

    public interface IPrinterDevice
    {
    }

    public interface IAuditTrailService
    {
        void LogAction(string objectName, string eventName, string actionName, string target, string aliasInstance, string value);
    }

    public interface IScreenAdapter
    {
        object AdaptedObject { get; }

        void Show();
    }
}

namespace Peldevio.ApplicationFramework.Interop.DataSource
{
    public enum BEDATATYPE { DT_DEFAULT, DT_INTEGER2, REAL }
}
