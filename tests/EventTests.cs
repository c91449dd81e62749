using System;
using System.Collections.Generic;
using ComStandIn;
using ConceptComTimeSurvey;
using WelraVan;
using Xunit;

public class EventTests
{
   static void Tick(ComSource timer)
   {
      foreach (__xnTimer sink in timer.Sinks)
         sink.OnTimer();
   }

   [Fact]
   public void TimerHandlersReceiveEveryTickUntilRemoved()
   {
      ComSource timer = new ComSource(typeof(__xnTimer));
      __xnTimer_Event events = timer.Events<__xnTimer_Event>();
      int first = 0, second = 0;
      __xnTimer_OnTimerEventHandler onFirst = () => ++first, onSecond = () => ++second;
      events.OnTimer -= onFirst;
      events.OnTimer += onFirst;
      events.OnTimer += onSecond;
      Tick(timer);
      Tick(timer);
      Assert.Equal(new[] { 2, 2 }, new[] { first, second });

      events.OnTimer -= () => { };
      Assert.Equal(2, timer.Sinks.Count);
      events.OnTimer -= onFirst;
      Tick(timer);
      Assert.Equal(new[] { 2, 3 }, new[] { first, second });
      Assert.True(timer.References > 0);

      events.OnTimer -= onSecond;
      Assert.Empty(timer.Sinks);
      Assert.Equal(0, timer.References);

      events.OnTimer += onFirst;
      Tick(timer);
      Assert.Equal(3, first);
      Assert.True(timer.References > 0);
   }

   [Fact]
   public void DialogEventsShareOneConnectionPointAndReturnByRefValues()
   {
      ComSource dialog = new ComSource(typeof(__xnDialogs));
      __xnDialogs_Event events = dialog.Events<__xnDialogs_Event>();
      List<string> calls = new List<string>();
      __xnDialogs_FileChangeEventHandler onFile = hDlg => calls.Add("FileChange " + hDlg);
      __xnDialogs_WMCommandEventHandler onCommand = (int hDlg, ref int wParam, ref int lParam) =>
      {
         calls.Add("WMCommand " + hDlg);
         wParam = 20;
         lParam = 30;
      };
      __xnDialogs_DialogOKEventHandler onOK = (ref bool bCancel) => bCancel = true;
      events.FileChange += onFile;
      events.WMCommand += onCommand;
      events.DialogOK += onOK;
      Assert.Equal(3, dialog.Sinks.Count);

      int wParamBack = 2, lParamBack = 3;
      bool cancel = false;
      foreach (__xnDialogs sink in dialog.Sinks)
      {
         sink.FileChange(7);
         sink.WMCommand(8, ref wParamBack, ref lParamBack);
         sink.DialogOK(ref cancel);
         sink.InitDialog(9);
         sink.DialogClose();
      }
      Assert.Equal(new[] { "FileChange 7", "WMCommand 8" }, calls);
      Assert.Equal(new[] { 20, 30 }, new[] { wParamBack, lParamBack });
      Assert.True(cancel);

      events.WMCommand -= onCommand;
      events.FileChange -= onFile;
      Assert.True(dialog.References > 0);
      events.DialogOK -= onOK;
      Assert.Empty(dialog.Sinks);
      Assert.Equal(0, dialog.References);
   }

   [Fact]
   public void QuantityChangeRilRightUntilDisposed()
   {
      ComSource quantity = new ComSource(typeof(__cptTimeSurveyQty));
      __cptTimeSurveyQty_Event events = quantity.Events<__cptTimeSurveyQty_Event>();
      int first = 0, second = 0, third = 0;
      __cptTimeSurveyQty_ChangeRilRightEventHandler onFirst = () => ++first;
      events.ChangeRilRight += onFirst;
      events.ChangeRilRight += () => ++second;
      events.ChangeRilRight += () => ++third;
      foreach (__cptTimeSurveyQty sink in quantity.Sinks)
         sink.ChangeRilRight();
      events.ChangeRilRight -= onFirst;
      foreach (__cptTimeSurveyQty sink in quantity.Sinks)
         sink.ChangeRilRight();
      Assert.Equal(new[] { 1, 2, 2 }, new[] { first, second, third });

      ((IDisposable)events).Dispose();
      Assert.Empty(quantity.Sinks);
      Assert.Equal(0, quantity.References);

      events.ChangeRilRight += onFirst;
      Assert.Single(quantity.Sinks);
      Assert.True(quantity.References > 0);
   }
}
