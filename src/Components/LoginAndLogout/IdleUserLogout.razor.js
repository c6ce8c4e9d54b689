// Idle timer for a signed-in user. After the given time without activity (mouse, keys, touch,
// scroll), the component is told how long the user has been idle. Activity in any of the app's tabs
// counts for all of them.
let dotNetRef = null;
let timer = null;
let halfTimeout = 0;
let lastActivity = Date.now();
let warningShown = false;
let channel = null;

function restartTimer() {
    clearTimeout(timer);
    if (halfTimeout > 0) {
        timer = setTimeout(expired, halfTimeout);
    }
}

function expired() {
    warningShown = true;
    dotNetRef?.invokeMethodAsync('OnJavascriptIdleTimeoutExpired', Date.now() - lastActivity);
}

function activity(fromOtherTab) {
    if (warningShown) {
        if (fromOtherTab) dotNetRef?.invokeMethodAsync('CancelWarningDialog');
        return;
    }
    lastActivity = Date.now();
    restartTimer();
    if (!fromOtherTab) channel?.postMessage('activity');
}

export function initializeIdleUserLogoutJS(reference) {
    dotNetRef = reference;
    if (channel) return;
    channel = new BroadcastChannel('calbelor-idle-user-logout');
    channel.onmessage = () => {
        activity(true);
        if (new URLSearchParams(location.search).get('IsIdleLogoutRedirect') === 'true') {
            dotNetRef?.invokeMethodAsync('CancelCompleteDialog');
        }
    };
    ['mousemove', 'mousedown', 'keydown', 'touchstart', 'scroll'].forEach(name =>
        document.addEventListener(name, () => activity(false), { passive: true, capture: true }));
}

export function startIdleTimerForLoggedInUserJS(milliseconds) {
    halfTimeout = milliseconds;
    warningShown = false;
    lastActivity = Date.now();
    restartTimer();
}

export function warningDialogCanceledJS() {
    warningShown = false;
    lastActivity = Date.now();
    channel?.postMessage('activity');
}

export function completeDialogCanceledJS() {
    halfTimeout = 0;
    clearTimeout(timer);
}
