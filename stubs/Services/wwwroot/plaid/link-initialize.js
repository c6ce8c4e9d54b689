// Stand-in for Plaid Link's browser SDK (link-initialize.js): Plaid.create({ token, onSuccess, onExit }).open() asks for an account number
// in an overlay and hands back a public token that the Calbelor API stand-in can exchange:
// "public-sandbox-" + base64url(JSON {"linkToken": <link token>, "account": <digits>}).
(function () {
    function base64url(text) {
        return btoa(unescape(encodeURIComponent(text))).replace(/\+/g, "-").replace(/\//g, "_").replace(/=+$/, "");
    }

    function create(config) {
        config = config || {};
        var overlay = null;

        function close() {
            if (overlay && overlay.parentNode) overlay.parentNode.removeChild(overlay);
            overlay = null;
        }

        function el(tag, props, style) {
            var e = document.createElement(tag);
            Object.assign(e, props || {});
            if (style) e.style.cssText = style;
            return e;
        }

        function open() {
            if (overlay) return;
            overlay = el("div", { id: "plaid-link-overlay" },
                "position:fixed;inset:0;z-index:2147483000;background:rgba(0,0,0,.5);display:flex;align-items:center;justify-content:center;font-family:sans-serif;");
            var box = el("div", { role: "dialog" }, "background:#fff;border-radius:12px;padding:24px;width:340px;max-width:90vw;box-shadow:0 8px 30px rgba(0,0,0,.3);");
            box.appendChild(el("h2", { textContent: "Link your bank account (Plaid stand-in)" }, "font-size:18px;margin:0 0 16px;"));
            var label = el("label", { htmlFor: "plaid-account-number", textContent: "Account number" }, "display:block;margin-bottom:4px;");
            var input = el("input", { id: "plaid-account-number", type: "text", inputMode: "numeric", autocomplete: "off" },
                "width:100%;box-sizing:border-box;padding:8px;font-size:16px;");
            var error = el("div", { id: "plaid-error" }, "color:#b00020;font-size:13px;min-height:18px;margin-top:4px;");
            var buttons = el("div", {}, "display:flex;gap:8px;justify-content:flex-end;margin-top:16px;");
            var cancel = el("button", { id: "plaid-cancel", type: "button", textContent: "Cancel" }, "padding:8px 16px;");
            var cont = el("button", { id: "plaid-continue", type: "button", textContent: "Continue" }, "padding:8px 16px;background:#004735;color:#fff;border:0;border-radius:4px;");
            buttons.appendChild(cancel);
            buttons.appendChild(cont);
            [label, input, error, buttons].forEach(function (c) { box.appendChild(c); });
            overlay.appendChild(box);
            document.body.appendChild(overlay);
            input.focus();

            cont.addEventListener("click", function () {
                var digits = (input.value || "").replace(/\D/g, "");
                if (digits.length < 4) { error.textContent = "Enter an account number of at least 4 digits"; return; }
                close();
                var publicToken = "public-sandbox-" + base64url(JSON.stringify({ linkToken: config.token, account: digits }));
                if (typeof config.onSuccess === "function")
                    config.onSuccess(publicToken, { accounts: [{ mask: digits.slice(-4), type: "depository", subtype: "checking" }], link_session_id: String(Date.now()) });
            });
            cancel.addEventListener("click", function () {
                close();
                if (typeof config.onExit === "function") config.onExit(null, {});
            });
        }

        return { open: open, exit: function () { close(); if (typeof config.onExit === "function") config.onExit(null, {}); }, destroy: close };
    }

    window.Plaid = { create: create };
})();
