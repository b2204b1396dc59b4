window.themeChanger = {
    changeCss: function (mode) {
        document.documentElement.setAttribute("data-bs-theme", mode);
    }
};
