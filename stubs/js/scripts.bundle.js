// Stand-in for the admin theme's own script bundle (a commercial template that no registry
// serves): it does what the markup's data-kt-* attributes ask for menus, drawers, steppers,
// scroll-top and theme mode. Handlers are delegated from the document, so markup that Blazor renders later works too.
(function () {
    const breakpoints = { sm: 576, md: 768, lg: 992, xl: 1200, xxl: 1400 };

    // Reads "value" or a responsive map such as "{default: 'click', lg: 'hover'}" for this width.
    function option(value) {
        if (!value || value.trim()[0] !== '{') return value;
        let result;
        for (const [, key, v] of value.matchAll(/'?(\w+)'?\s*:\s*'?([^,'}]+)'?/g)) {
            if (key === 'default' || window.innerWidth >= breakpoints[key]) result = v.trim();
        }
        return result;
    }

    // The sub-menu a trigger opens: its own child .menu-sub, or the .menu-sub after it.
    function subOf(trigger) {
        const own = Array.from(trigger.children).find(el => el.classList.contains('menu-sub'));
        if (own) return own;
        const next = trigger.nextElementSibling;
        return next && next.classList.contains('menu-sub') ? next : null;
    }

    function closeDropdowns(except) {
        document.querySelectorAll('.menu-sub-dropdown.show, .menu-sub-lg-dropdown.show').forEach(sub => {
            if (except && sub.contains(except)) return;
            sub.classList.remove('show');
            const trigger = sub.parentElement.querySelector(':scope > [data-kt-menu-trigger]') || sub.parentElement;
            trigger.classList.remove('show');
        });
    }

    function applyMode(mode) {
        const dark = mode === 'dark' || (mode === 'system' && window.matchMedia('(prefers-color-scheme: dark)').matches);
        document.documentElement.setAttribute('data-bs-theme', dark ? 'dark' : 'light');
        document.documentElement.setAttribute('data-kt-theme-mode', mode);
    }

    document.addEventListener('click', event => {
        const target = event.target;

        const mode = target.closest('[data-kt-element="mode"]');
        if (mode) {
            event.preventDefault();
            localStorage.setItem('data-bs-theme-mode', mode.getAttribute('data-kt-value'));
            applyMode(mode.getAttribute('data-kt-value'));
        }

        if (target.closest('[data-kt-scrolltop]')) window.scrollTo({ top: 0, behavior: 'smooth' });

        // A stepper's previous/next make the step before or after current; the stylesheet shows the
        // buttons that fit that step.
        const step = target.closest('[data-kt-stepper-action="next"], [data-kt-stepper-action="previous"]');
        const stepper = step && step.closest('.stepper');
        if (stepper) {
            const contents = stepper.querySelectorAll('[data-kt-stepper-element="content"]');
            const now = Array.from(contents).findIndex(content => content.classList.contains('current'));
            const to = Math.max(0, Math.min(contents.length - 1, now + (step.getAttribute('data-kt-stepper-action') === 'next' ? 1 : -1)));
            stepper.querySelectorAll('[data-kt-stepper-element="nav"]').forEach((nav, i) => {
                nav.classList.toggle('current', i === to);
                nav.classList.toggle('completed', i < to);
            });
            contents.forEach((content, i) => content.classList.toggle('current', i === to));
        }

        document.querySelectorAll('[data-kt-drawer]').forEach(drawer => {
            const toggle = drawer.getAttribute('data-kt-drawer-toggle');
            const close = drawer.getAttribute('data-kt-drawer-close');
            if (toggle && target.closest(toggle)) {
                drawer.style.width = option(drawer.getAttribute('data-kt-drawer-width')) || '';
                drawer.classList.toggle('drawer-on');
            } else if ((close && target.closest(close)) || (drawer.classList.contains('drawer-on') && !drawer.contains(target))) {
                drawer.classList.remove('drawer-on');
            }
        });

        const trigger = target.closest('[data-kt-menu-trigger]');
        const sub = trigger && subOf(trigger);
        if (!sub || sub.contains(target)) {
            // Outside any dropdown, or on a link that leaves it, open dropdowns close.
            if (!target.closest('.menu-sub-dropdown, .menu-sub-lg-dropdown') || target.closest('a[href]:not([href="#"])')) closeDropdowns();
            return;
        }
        if (trigger.tagName === 'A') event.preventDefault();
        const open = !sub.classList.contains('show');
        closeDropdowns(trigger);
        trigger.classList.toggle('show', open);
        sub.classList.toggle('show', open);
        // A side menu with no room on its side opens on the other one.
        const box = sub.getBoundingClientRect();
        sub.classList.toggle('menu-flip', open && (box.left < 0 || box.right > window.innerWidth));
    });

    window.addEventListener('scroll', () => {
        document.body.setAttribute('data-kt-scrolltop', window.scrollY > 200 ? 'on' : 'off');
    });

    applyMode(localStorage.getItem('data-bs-theme-mode') || document.documentElement.getAttribute('data-bs-theme'));
})();
