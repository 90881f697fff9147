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
        update: (id, values) => $.ajax({ url: '/api/' + list + '/' + id, method: 'PUT', contentType: 'application/json', data: JSON.stringify(values) }),
        remove: id => $.ajax({ url: '/api/' + list + '/' + id, method: 'DELETE' })
    });
}

// A slot spec for a select box over one field of a list's records.
function select(label, list, field, options) {
    return [label, Object.assign({
        widget: 'dxSelectBox', dataSource: records(list), displayExpr: field, valueExpr: field, searchEnabled: true,
        onCustomItemCreating: e => e.customItem = { [field]: e.text }
    }, options)];
}

// A slot spec for a select box over fixed items.
function choice(label, items, options) {
    return [label, Object.assign({ widget: 'dxSelectBox', items: items }, options)];
}

// The widget that a slot's id names (a spec's options may name another).
function widgetOf(id) {
    if (/^dropdown_/.test(id)) return 'dxSelectBox';
    if (/^(radiogroup_|Active_inactive$)/.test(id)) return 'dxRadioGroup';
    if (id === 'html-editor') return 'dxHtmlEditor';
    if (/^colorbox/.test(id)) return 'dxColorBox';
    if (/^(Tozihat|Tozohat$|Address$|Adress$)/.test(id)) return 'dxTextArea';
    if (/^(birth$|Date|AzData$|azData$|taData$)/.test(id)) return 'dxDateBox';
    if (id === 'file-uploader') return 'dxFileUploader';
    return 'dxTextBox';
}

// A switch in the markup (a plain checkbox) answers as an editor does: items[0] when on.
function toggle(slot, options) {
    const items = (options && options.items) || activeStates;
    return {
        option: (name, value) => value === undefined ? items[slot.prop('checked') ? 0 : 1] : slot.prop('checked', value === items[0]),
        element: () => slot[0]
    };
}

// Builds the widget of one slot (run again, it only updates it) and returns its instance. The
// html-editor slot is found by its class.
function editor(id, label, options) {
    const slot = id === 'html-editor' ? $('.html-editor') : $('#' + $.escapeSelector(id));
    if (slot.is(':checkbox')) return toggle(slot, options);
    const name = (options && options.widget) || widgetOf(id);
    const defaults = {
        dxRadioGroup: { items: activeStates, value: activeStates[0], layout: 'horizontal' },
        dxDateBox: { type: 'date', dateSerializationFormat: 'yyyy-MM-dd', displayFormat: 'yyyy-MM-dd' },
        dxFileUploader: {
            uploadUrl: '/api/files', name: 'file', uploadMode: 'instantly', selectButtonText: label,
            onUploaded: e => $(e.element).data('stored', e.request.responseText)
        },
        dxTextBox: { mode: /Password$/.test(id) ? 'password' : 'text' },
        dxHtmlEditor: { placeholder: label, height: 250, toolbar: { items: ['bold', 'italic', 'underline', 'separator', 'orderedList', 'bulletList', 'separator', 'link'] } },
        dxCheckBox: { text: label, value: false }
    }[name];
    slot[name](Object.assign({ label: label, labelMode: 'floating' }, defaults, options));
    return slot[name]('instance');
}

function go(href) {
    Blazor.navigateTo(href);
}

// The page's .dropzone areas upload to /api/files and keep the stored names (SystemInformation
// calls it by this name).
function FILEUPLODE() {
    $('.dropzone').each((i, zone) => zone.dropzone || new Dropzone(zone, {
        url: '/api/files', maxFiles: 10, init() { this.on('success', (file, name) => (zone.stored = zone.stored || []).push(name)); }
    }));
}

// The dropzones with the record field of each: its id, or with its place where ids repeat.
function zones() {
    return $('.dropzone').toArray().map((zone, i) => ({ zone: zone, key: $('.dropzone').filter('#' + zone.id).length > 1 ? zone.id + '_' + i : zone.id }));
}

// The form around #Save: its slots' widgets, and Save, which checks the required slot (and that
// RePassword repeats Password) and then posts the values to the list. A spec's `name` option names
// the record field of its slot. options: saved(record) runs after a save; last makes the form a
// list of one, which opens on the last record (running saved on it too) and keeps its values;
// exit names the page that exit goes back to; button is the save button, if not #Save (a link
// stays on the page); record() gives values that no slot holds.
function form(list, fields, required, options) {
    options = options || {};
    const button = $(options.button || '#Save');
    const group = button.closest('form').dxValidationGroup({}).dxValidationGroup('instance');
    const editors = Object.entries(fields).map(([id, spec]) => {
        const [label, settings] = Array.isArray(spec) ? spec : [spec];
        const instance = editor(id, label, settings);
        const rules = id === required ? [{ type: 'required', message: label + ' را وارد کنید' }] : [];
        if (id === 'RePassword') rules.push({ type: 'compare', comparisonTarget: () => $('#Password').dxTextBox('option', 'value'), message: 'رمز عبور و تکرار آن یکسان نیستند' });
        if (rules.length) $('#' + id).dxValidator({ validationRules: rules });
        return { id: id, key: (settings && settings.name) || id, instance: instance, initial: instance.option('value') };
    });
    FILEUPLODE();
    $('#exit').dxButton({ text: 'بازگشت', onClick: () => go(options.exit || $('.breadcrumb a').last().attr('href')) });
    if (options.last) $.getJSON('/api/' + list).then(saved => {
        const record = saved[saved.length - 1];
        if (!record) return;
        editors.filter(e => e.key in record).forEach(e => {
            if (e.id === 'file-uploader') $(e.instance.element()).data('stored', record[e.key]);
            e.instance.option('value', e.id === 'file-uploader' ? [{ name: record[e.key] }] : record[e.key]);
        });
        $('.dropzone .dz-preview').remove();
        zones().forEach(({ zone, key }) => (zone.stored = record[key] || []).forEach(name => {
            const file = { name: name, size: 0 };
            zone.dropzone.emit('addedfile', file);
            zone.dropzone.emit('complete', file);
        }));
        if (options.saved) options.saved(record);
    });
    const save = () => {
        const check = group.validate();
        if (!check.isValid) return DevExpress.ui.notify(check.brokenRules[0].message, 'error', 3000);
        const record = options.record ? options.record() : {};
        editors.filter(e => e.id !== 'RePassword').forEach(e => record[e.key] = e.id === 'file-uploader' ? $(e.instance.element()).data('stored') : e.instance.option('value'));
        zones().forEach(({ zone, key }) => record[key] = zone.stored || []);
        records(list).insert(record).then(() => {
            DevExpress.ui.notify('ذخیره شد', 'success', 2000);
            if (!options.last) {
                editors.forEach(e => e.instance.option('value', e.initial));
                editors.filter(e => e.instance.getDataSource).forEach(e => e.instance.getDataSource().reload());
                $(editors.map(e => e.instance.element())).removeData('stored');
                $('.dropzone').each((i, zone) => { zone.stored = []; zone.dropzone.removeAllFiles(); });
                group.reset();
            }
            if (options.saved) options.saved(record);
        });
    };
    if (options.button) button.off('click.form').on('click.form', e => { e.preventDefault(); save(); });
    else button.dxButton({ text: 'ذخیره', type: 'success', onClick: save });
}

// The grid columns for a form's slots.
function columnsOf(fields) {
    return Object.entries(fields).filter(([id]) => !/Password|file-uploader|html-editor/.test(id))
        .map(([id, spec]) => ({ dataField: id, caption: Array.isArray(spec) ? spec[0] : spec }));
}

// A grid over a list, with delete. options may let the grid add (and edit) rows itself, or name
// the page whose form adds them.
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
        editing: { mode: 'row', allowDeleting: true, allowAdding: !!options.adds, allowUpdating: !!options.edits }
    };
    if (options.form) settings.toolbar = { items: [{ location: 'before', widget: 'dxButton', options: { icon: 'add', text: 'جدید', onClick: () => go(options.form) } }, 'searchPanel'] };
    $('#' + slot).dxDataGrid(settings);
}

// A page with a form that saves to a list and a grid of that list.
function page(list, gridSlot, fields, required) {
    form(list, fields, required, { saved: () => $('#' + gridSlot).dxDataGrid('instance').refresh() });
    grid(gridSlot, list, columnsOf(fields));
}
