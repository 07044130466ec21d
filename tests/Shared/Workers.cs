using System;
using System.Threading;
using Transport_ns;

static class Workers
{
    // Each transport starts two pool workers that wait on its queues for the life of the process. Under Mono the
    // pool adds threads slowly, so many idle transports starve the test runner. Stop ends them as the transport's
    // finalizer does, pulsing until they have left (a pulse sent before a worker waits is lost). The finalizer then
    // doesn't run: it would set and clear the receive signal that all transports share, under a live one.
    public static void Stop(DeviceDriver_t tDriver)
    {
        GC.SuppressFinalize(tDriver);
        tDriver.bExit = true;
        while (tDriver.backgroundWorkerTransmission.IsBusy || tDriver.backgroundWorkerShowTelemetry.IsBusy)
        {
            lock (tDriver.TxQueue.SyncRoot) Monitor.PulseAll(tDriver.TxQueue.SyncRoot);
            lock (tDriver.RxQueue.SyncRoot) Monitor.PulseAll(tDriver.RxQueue.SyncRoot);
            Thread.Sleep(5);
        }
    }
}
