/*
 * Warning dialog that counts down to an idle logout. After the first render a one-second timer
 * starts; each tick re-renders while time remains, and once none is left it stops the timer and
 * closes the dialog with Ok(true). StillHere closes it as cancelled instead. The countdown values
 * are recomputed from the start time and RemainingMinutes on every read, so no counter state is
 * kept between ticks.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace SolriNo.Client.Components.LoginAndLogout;

public partial class IdleUserLogout_DialogWarn : ComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter]
    public double ElapsedMinutes { get { return _elapsedMinutes; } set { _elapsedMinutes = RoundToPointFive(value); } }
    [Parameter]
    public double RemainingMinutes
    {
        get
        {
            return _remainingMinutes;
        }
        set
        {
            var roundVal = RoundToPointFive(value);
            // Rounds to the nearest half minute and replaces zero or less with 0.5: 2.3 gives 2.5,
            // and 0.2 rounds to 0 and becomes 0.5, a 30-second countdown.
            _remainingMinutes = roundVal > 0 ? roundVal : 0.5;
        }
    }
    double _elapsedMinutes;
    double _remainingMinutes;
    double RoundToPointFive(double val) => Math.Round(val * 2.0) / 2.0;
    /// <summary>
    /// Stays 0 until StartTimer sets the start time.
    /// </summary>
    private double elapsedSeconds => (DateTimeOffset.UtcNow - dialogStartTime)?.TotalSeconds ?? 0;
    private double warningDurationTotalSeconds => (RemainingMinutes * 60);
    private double totalSecondsRemaining => warningDurationTotalSeconds - elapsedSeconds;
    /// <summary>
    /// The casts truncate, so 95.7 seconds remaining shows as 1 minute 35 seconds.
    /// </summary>
    private int countDownMinutes => (int)totalSecondsRemaining / 60;
    private int countDownSeconds => (int)totalSecondsRemaining % 60;
    /// <summary>
    /// This is the elapsed share: a 150-second warning after 30 seconds gives (150 − 120) / 150 ×
    /// 100 = 20.
    /// </summary>
    private double percentRemaining => (warningDurationTotalSeconds - totalSecondsRemaining) / warningDurationTotalSeconds * 100;

    private void StillHere() => MudDialog.Close(DialogResult.Cancel());
    System.Timers.Timer timer;
    DateTimeOffset? dialogStartTime;
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            StartTimer();
        }
    }

    void StartTimer()
    {
        dialogStartTime = DateTimeOffset.UtcNow;
        timer = new System.Timers.Timer(1000);
        timer.Elapsed += OnTimerElapsed;
        timer.Start();
    }
    private void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
        if (totalSecondsRemaining > 0)
        {
            // Elapsed fires on a thread-pool thread, so the re-render goes through InvokeAsync
            // onto the component's dispatcher.
            InvokeAsync(StateHasChanged);
            return;
        }
        timer.Stop();
        MudDialog.Close(DialogResult.Ok(true));
    }
}
