// A host of the libraries: it handles the events of a timer, of a file dialog and of a quantity
// object, played here by the ComSource stand-in, which raises each notification on every advised sink.
using System;
using ComStandIn;
using ConceptComTimeSurvey;
using WelraVan;

static class Program
{
   static void Main()
   {
      ComSource timer = new ComSource(typeof(__xnTimer));
      __xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
      int ticks = 0;
      __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("OnTimer: tick " + ++ticks);
      timerEvents.OnTimer += onTimer;
      for (int i = 0; i < 3; ++i)
         foreach (__xnTimer sink in timer.Sinks)
            sink.OnTimer();

      ComSource dialog = new ComSource(typeof(__xnDialogs));
      __xnDialogs_Event dialogEvents = dialog.Events<__xnDialogs_Event>();
      __xnDialogs_InitDialogEventHandler onInit = hDlg => Console.WriteLine("InitDialog: hDlg " + hDlg);
      __xnDialogs_FolderChangeEventHandler onFolder = hDlg => Console.WriteLine("FolderChange: hDlg " + hDlg);
      __xnDialogs_FileChangeEventHandler onFile = hDlg => Console.WriteLine("FileChange: hDlg " + hDlg);
      __xnDialogs_TypeChangeEventHandler onType = hDlg => Console.WriteLine("TypeChange: hDlg " + hDlg);
      __xnDialogs_WMCommandEventHandler onCommand = (int hDlg, ref int wParam, ref int lParam) =>
      {
         Console.WriteLine("WMCommand: hDlg " + hDlg + ", wParam " + wParam + ", lParam " + lParam + "; wParam set to 2");
         wParam = 2;
      };
      __xnDialogs_DialogOKEventHandler onOK = (ref bool bCancel) =>
      {
         Console.WriteLine("DialogOK: bCancel " + bCancel + "; bCancel set to True");
         bCancel = true;
      };
      __xnDialogs_DialogCloseEventHandler onClose = () => Console.WriteLine("DialogClose");
      dialogEvents.InitDialog += onInit;
      dialogEvents.FolderChange += onFolder;
      dialogEvents.FileChange += onFile;
      dialogEvents.TypeChange += onType;
      dialogEvents.WMCommand += onCommand;
      dialogEvents.DialogOK += onOK;
      dialogEvents.DialogClose += onClose;

      int wParamBack = 1, lParamBack = 7;
      bool cancelBack = false;
      foreach (__xnDialogs sink in dialog.Sinks) sink.InitDialog(100);
      foreach (__xnDialogs sink in dialog.Sinks) sink.FolderChange(101);
      foreach (__xnDialogs sink in dialog.Sinks) sink.FileChange(102);
      foreach (__xnDialogs sink in dialog.Sinks) sink.TypeChange(103);
      foreach (__xnDialogs sink in dialog.Sinks) sink.WMCommand(100, ref wParamBack, ref lParamBack);
      Console.WriteLine("  back at the dialog: wParam " + wParamBack + ", lParam " + lParamBack);
      foreach (__xnDialogs sink in dialog.Sinks) sink.DialogOK(ref cancelBack);
      Console.WriteLine("  back at the dialog: bCancel " + cancelBack);
      foreach (__xnDialogs sink in dialog.Sinks) sink.DialogClose();

      timerEvents.OnTimer -= onTimer;
      dialogEvents.InitDialog -= onInit;
      dialogEvents.FolderChange -= onFolder;
      dialogEvents.FileChange -= onFile;
      dialogEvents.TypeChange -= onType;
      dialogEvents.WMCommand -= onCommand;
      dialogEvents.DialogOK -= onOK;
      dialogEvents.DialogClose -= onClose;
      Console.WriteLine("timer: " + timer.Sinks.Count + " sinks advised, connection point released: " + (timer.References == 0));
      Console.WriteLine("dialog: " + dialog.Sinks.Count + " sinks advised, connection point released: " + (dialog.References == 0));

      ComSource quantity = new ComSource(typeof(__cptTimeSurveyQty));
      __cptTimeSurveyQty_Event quantityEvents = quantity.Events<__cptTimeSurveyQty_Event>();
      int changes = 0;
      quantityEvents.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: change " + ++changes);
      for (int i = 0; i < 2; ++i)
         foreach (__cptTimeSurveyQty sink in quantity.Sinks)
            sink.ChangeRilRight();
      ((IDisposable)quantityEvents).Dispose();
      Console.WriteLine("quantity, after Dispose: " + quantity.Sinks.Count + " sinks advised, connection point released: " + (quantity.References == 0));
   }
}
