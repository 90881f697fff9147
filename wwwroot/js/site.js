// Global functions that every page, the navbar and the start page call by name after each render.
// Each one sets its slots' content outright, so running it again leaves the same single result.

let ipAddress;

function RenderItems() {
    $('#DateToday').text(new Date().toLocaleDateString('fa-IR', { weekday: 'long', year: 'numeric', month: 'long', day: 'numeric' }));
    ipAddress = ipAddress || fetch('/api/ip').then(response => response.text());
    ipAddress.then(ip => $('#ip-address').text(ip));
    $('#Help').html('<a href="/SoalatMotadavalSoftWare" class="btn btn-sm btn-light-primary">راهنما</a>');
}

function toggleFullScreen() {
    if (document.fullscreenElement) document.exitFullscreen();
    else document.documentElement.requestFullscreen();
}

// SupportSale: the sum of the ticked support options; buying is possible only above zero.
function totalIt() {
    let sum = 0;
    $('input[name="product"]:checked').each((i, box) => sum += Number(box.value));
    $('#total').val(sum);
    $('#submit').toggleClass('disabled', sum <= 0).attr('disabled', sum <= 0);
}

// FAQ pages: an item's answer shows only while the item is active.
function showAnswer(item) {
    $(item).find('.item-content').toggle($(item).hasClass('active'));
}

function SoalatMotadavalSoftWares() {
    $('.accordion-item').each((i, item) => showAnswer(item));
}

function bodermenu(item) {
    $(item).toggleClass('active');
    showAnswer(item);
}

// ---- Helpers for the page scripts: DevExtreme widgets in the pages' slots, saved through /api.

DevExpress.config({ rtlEnabled: true });
DevExpress.localization.locale('fa');
Dropzone.autoDiscover = false;

const activeStates = ['فعال', 'غیرفعال'];

// The records of one list on the server.
function records(list) {
    return new DevExpress.data.CustomStore({
        key: 'id',
        loadMode: 'raw',
        load: () => $.getJSON('/api/' + list),
        insert: record => $.ajax({ url: '/api/' + list, method: 'POST', contentType: 'application/json', data: JSON.stringify(record) }),
        remove: id => $.ajax({ url: '/api/' + list + '/' + id, method: 'DELETE' })
    });
}

// A slot spec for a select box over one field of a list's records.
function select(label, list, field, options) {
    return [label, Object.assign({
        dataSource: records(list), displayExpr: field, valueExpr: field, searchEnabled: true,
        onCustomItemCreating: e => e.customItem = { [field]: e.text }
    }, options)];
}

// The widget that a slot's id names.
function widgetOf(id) {
    if (/^dropdown_/.test(id)) return 'dxSelectBox';
    if (/^radiogroup_/.test(id)) return 'dxRadioGroup';
    if (/^colorbox/.test(id)) return 'dxColorBox';
    if (/^(Tozihat|Tozohat$|Address$|Adress$)/.test(id)) return 'dxTextArea';
    if (/^(birth$|Date|AzData$|azData$|taData$)/.test(id)) return 'dxDateBox';
    if (id === 'file-uploader') return 'dxFileUploader';
    return 'dxTextBox';
}

// Builds the widget of one slot (run again, it only updates it) and returns its instance.
function editor(id, label, options) {
    const name = widgetOf(id);
    const defaults = {
        dxRadioGroup: { items: activeStates, value: activeStates[0], layout: 'horizontal' },
        dxDateBox: { type: 'date', dateSerializationFormat: 'yyyy-MM-dd', displayFormat: 'yyyy-MM-dd' },
        dxFileUploader: {
            uploadUrl: '/api/files', name: 'file', uploadMode: 'instantly', selectButtonText: label,
            onUploaded: e => $(e.element).data('stored', e.request.responseText)
        },
        dxTextBox: { mode: /Password$/.test(id) ? 'password' : 'text' }
    }[name];
    const slot = $('#' + id);
    slot[name](Object.assign({ label: label, labelMode: 'floating' }, defaults, options));
    return slot[name]('instance');
}

function go(href) {
    Blazor.navigateTo(href);
}

// The form around #Save: its slots' widgets, and Save, which checks the required slot (and that
// RePassword repeats Password) and then posts the values to the list.
function form(list, fields, required, saved) {
    const group = $('#Save').closest('form').dxValidationGroup({}).dxValidationGroup('instance');
    const editors = Object.entries(fields).map(([id, spec]) => {
        const [label, options] = Array.isArray(spec) ? spec : [spec];
        const instance = editor(id, label, options);
        const rules = id === required ? [{ type: 'required', message: label + ' را وارد کنید' }] : [];
        if (id === 'RePassword') rules.push({ type: 'compare', comparisonTarget: () => $('#Password').dxTextBox('option', 'value'), message: 'رمز عبور و تکرار آن یکسان نیستند' });
        if (rules.length) $('#' + id).dxValidator({ validationRules: rules });
        return { id: id, instance: instance, initial: instance.option('value') };
    });
    $('.dropzone').each((i, zone) => zone.dropzone || new Dropzone(zone, {
        url: '/api/files', maxFiles: 10, init() { this.on('success', (file, name) => (zone.stored = zone.stored || []).push(name)); }
    }));
    $('#exit').dxButton({ text: 'بازگشت', onClick: () => go($('.breadcrumb a').last().attr('href')) });
    $('#Save').dxButton({
        text: 'ذخیره', type: 'success', onClick: () => {
            const check = group.validate();
            if (!check.isValid) return DevExpress.ui.notify(check.brokenRules[0].message, 'error', 3000);
            const record = {};
            editors.filter(e => e.id !== 'RePassword').forEach(e => record[e.id] = e.id === 'file-uploader' ? $(e.instance.element()).data('stored') : e.instance.option('value'));
            $('.dropzone').each((i, zone) => record[zone.id] = zone.stored || []);
            records(list).insert(record).then(() => {
                DevExpress.ui.notify('ذخیره شد', 'success', 2000);
                editors.forEach(e => e.instance.option('value', e.initial));
                editors.filter(e => e.instance.getDataSource).forEach(e => e.instance.getDataSource().reload());
                $(editors.map(e => e.instance.element())).removeData('stored');
                $('.dropzone').each((i, zone) => { zone.stored = []; zone.dropzone.removeAllFiles(); });
                group.reset();
                if (saved) saved();
            });
        }
    });
}

// The grid columns for a form's slots.
function columnsOf(fields) {
    return Object.entries(fields).filter(([id]) => !/Password|file-uploader/.test(id))
        .map(([id, spec]) => ({ dataField: id, caption: Array.isArray(spec) ? spec[0] : spec }));
}

// A grid over a list, with delete. options may let the grid add rows itself, or name the page
// whose form adds them.
function grid(slot, list, columns, options) {
    options = options || {};
    if (options.adds) columns[0].validationRules = [{ type: 'required' }];
    const settings = {
        dataSource: records(list),
        columns: columns,
        showBorders: true,
        columnAutoWidth: true,
        searchPanel: { visible: true },
        paging: { pageSize: 10 },
        editing: { mode: 'row', allowDeleting: true, allowAdding: !!options.adds }
    };
    if (options.form) settings.toolbar = { items: [{ location: 'before', widget: 'dxButton', options: { icon: 'add', text: 'جدید', onClick: () => go(options.form) } }, 'searchPanel'] };
    $('#' + slot).dxDataGrid(settings);
}

// A page with a form that saves to a list and a grid of that list.
function page(list, gridSlot, fields, required) {
    form(list, fields, required, () => $('#' + gridSlot).dxDataGrid('instance').refresh());
    grid(gridSlot, list, columnsOf(fields));
}
