// Functions the client calls through JS interop.

// Posts a form to the url; the browser follows the server's redirect.
window.httpFormPostWithBrowserRedirect = function (url) {
    const form = document.createElement('form');
    form.method = 'post';
    form.action = url;
    document.body.appendChild(form);
    form.submit();
};

// Tells the app's other tabs that a login or logout finished (the page carries the marker in its
// query), so that they reload with the new session.
window.initializeAccountServiceBroadcast = function (loginQuery, logoutQuery) {
    if (!window.accountServiceChannel) {
        window.accountServiceChannel = new BroadcastChannel('calbelor-account-service');
        window.accountServiceChannel.onmessage = () => location.reload();
    }
    const query = location.search.substring(1).split('&');
    const marker = query.find(part => part === loginQuery || part === logoutQuery);
    if (marker) {
        window.accountServiceChannel.postMessage(marker);
        const rest = query.filter(part => part !== marker).join('&');
        history.replaceState(history.state, '', location.pathname + (rest ? '?' + rest : '') + location.hash);
    }
};

window.disclaimerInterop = {
    getDisclaimerSeen: () => localStorage.getItem('calbelor-disclaimer-seen'),
    setDisclaimerSeen: () => localStorage.setItem('calbelor-disclaimer-seen', new Date().toISOString())
};

// Opens Plaid Link; the chosen account's public token goes back to SaveToken, a close to ExitPlaid.
window.InitializePlaidLink = function (linkToken, dotNetRef) {
    const handler = Plaid.create({
        token: linkToken,
        onSuccess: publicToken => dotNetRef.invokeMethodAsync('SaveToken', publicToken),
        onExit: () => dotNetRef.invokeMethodAsync('ExitPlaid').catch(() => { })
    });
    handler.open();
};
