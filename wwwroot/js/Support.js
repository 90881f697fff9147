// Page scripts of the ticket pages (Pages/Support and settings/Ticket).

const priorities = ['کم', 'متوسط', 'زیاد', 'بحرانی'];

// The customer's ticket form; the staff form adds a category and a message template.
const ticket = {
    Titleickets: 'عنوان تیکت',
    dropdown_department: departments(),
    NoeDarkhast: select('نوع درخواست', 'request_types', 'Title_NoeDarkhast'),
    Olveat: choice('اولویت', priorities),
    'html-editor': 'متن تیکت'
};

const staffTicket = Object.assign({}, ticket, {
    dropdown_DastahTickets: select('دسته بندی تیکت', 'ticket_categories', 'Title_ticket'),
    dropdown_OlgoPayame: select('الگوی پیام', 'message_templates', 'Title_NameOlgo', {
        onSelectionChanged: e => e.selectedItem && $('.html-editor').dxHtmlEditor('option', 'value', e.selectedItem.Title_OlgoiPigham)
    })
});

function NewTickets_Moshtarii() {
    form('tickets', ticket, 'Titleickets');
}

function NewTickets() {
    form('tickets', staffTicket, 'Titleickets');
}

function List_Tickets() {
    grid('List_Ticketss', 'tickets', columnsOf(staffTicket), { form: 'NewTickets' });
}

// A popup holding the widget of one slot spec; its button hands the value on.
function ask(title, id, [label, options], done) {
    let input;
    const popup = $('<div>').appendTo('body').dxPopup({
        title: title, visible: true, width: 600, height: 'auto',
        contentTemplate: () => $('<div>').attr('id', id),
        onShown: () => input = editor(id, label, options),
        toolbarItems: [{
            widget: 'dxButton', toolbar: 'bottom', location: 'after',
            options: { text: 'ثبت', type: 'success', onClick: () => { done(input.option('value')); popup.hide(); } }
        }],
        onHidden: e => e.element.remove()
    }).dxPopup('instance');
}

// The conversation page: a reply becomes a new message on top, a referral changes the receiving
// department, closing changes the ticket's status lines.
function Answer_Ticketing() {
    const line = (title, value) => $(`label:contains("${title}")`).text(title + ' ' + value);
    $('#answer').dxButton({
        text: 'پاسخ', type: 'default', onClick: () => ask('پاسخ تیکت', 'Reply', ['متن پاسخ', { widget: 'dxHtmlEditor' }], reply => {
            const last = $('.gray-box').first().parent();
            const message = last.clone();
            message.find('.badge').text('پاسخ ' + ($('.gray-box').length + 1).toLocaleString('fa-IR'));
            message.find('small.pe').text(new Date().toLocaleString('fa-IR'));
            message.find('.gray-box p').replaceWith($('<div>').html(reply));
            message.insertBefore(last);
        })
    });
    $('#Cut').dxButton({
        text: 'ارجاع', onClick: () => ask('ارجاع تیکت', 'Cut_department', departments(), department => department && line('دپارتمان گیرنده تیکت:', department))
    });
    $('#closeTecket').dxButton({
        text: 'بستن تیکت', type: 'danger', onClick: () => {
            line('وضعیت تیکت:', 'بسته شده');
            $('.card-toolbar strong').text('بسته شده');
        }
    });
}

// Ticket settings: the categories are the ones /Information/List_ticket keeps, under this page's slots.
function newticketcategory() {
    form('ticket_categories', {
        flexSwitchDefault: ['وضعیت', { name: 'radiogroup_ticket' }],
        Title: ['عنوان دسته بندی', { name: 'Title_ticket' }],
        DepartmanM: departments({ name: 'dropdown_department' }),
        Tozihat: ['توضیحات', { name: 'Tozihat_ticket' }]
    }, 'Title');
}

function List_ticketcategory() {
    grid('List_TicketCategory', 'ticket_categories', columnsOf(ticketCategory), { form: 'NewTicketCategory' });
}

const ticketTemplate = { Title: 'عنوان متن', Departman: departments(), 'html-editor': 'متن' };

function newtickettemplates() {
    form('ticket_templates', ticketTemplate, 'Title');
}

function List_tickettemplate() {
    grid('List_TicketTemplates', 'ticket_templates', columnsOf(ticketTemplate), { form: 'NewTicketTemplates' });
}

const sla = {
    flexSwitchDefault: 'وضعیت',
    Title: 'عنوان قانون',
    Tozihat: 'توضیحات',
    Ticket_Receiver: 'گیرنده تیکت',
    Departman_Ticket_Receiver: departments(),
    Shift_Work: 'شیفت کاری',
    Thematic_Category: select('دسته بندی موضوعی', 'ticket_categories', 'Title_ticket'),
    Importance_Ticket: choice('درجه اهمیت تیکت', priorities),
    Customer_Level: select('سطح مشتری', 'customer_levels', 'Title'),
    TicketClosingDeadline: 'مهلت بسته شدن تیکت',
    DeadlineFirstResponseTicket: 'مهلت ثبت اولین پاسخ'
};

const slaFunction = {
    EventType: choice('نوع رویداد', ['مهلت ثبت اولین پاسخ', 'مهلت بسته شدن تیکت']),
    RemainingDeadlineTo: 'زمان باقیمانده تا مهلت',
    FunctionSelection: choice('عملکرد', ['ارسال هشدار', 'انتقال تیکت']),
    HowToNotify: choice('نحوه اطلاع رسانی', ['ایمیل', 'پیامک']),
    'Send to': ['ارسال به']
};

// The stepper's submit saves the rule with the functions that popupNewSLA's Save added.
function newsla() {
    const functions = [];
    const shown = $('#SLA_functions').length ? $('#SLA_functions').empty() : $('<ul id="SLA_functions">').insertAfter('#Newfunction');
    form('sla_rules', sla, 'Title', { button: '[data-kt-stepper-action="submit"]', record: () => ({ functions: functions }), saved: () => go('SLA') });
    const inputs = Object.entries(slaFunction).map(([id, [label, options]]) => [id, editor(id, label, options)]);
    $('#popupNewSLA').hide();
    $('#Newfunction').dxButton({ text: 'عملکرد جدید', icon: 'add', onClick: () => $('#popupNewSLA').show() });
    $('#Save').dxButton({
        text: 'افزودن', type: 'success', onClick: () => {
            const added = Object.fromEntries(inputs.map(([id, input]) => [id, input.option('value')]));
            functions.push(added);
            $('<li>').text(Object.values(added).filter(Boolean).join('، ')).appendTo(shown);
            inputs.forEach(([, input]) => input.option('value', null));
            $('#popupNewSLA').hide();
        }
    });
}

function List_sla() {
    grid('List_SLA', 'sla_rules', columnsOf(sla).concat({ caption: 'عملکردها', calculateCellValue: rule => (rule.functions || []).length }), { form: 'NewSLA' });
}

// Tags: each one a record of the tags list, added and removed with the tag.
function tags() {
    const input = document.getElementById('kt_tagify_1');
    if (!input || input.__tagify) return;
    const tagify = new Tagify(input);
    const ids = {};
    $.getJSON('/api/tags').then(saved => {
        saved.forEach(tag => ids[tag.value] = tag.id);
        tagify.addTags(saved.map(tag => tag.value));
        tagify.on('add', e => ids[e.detail.data.value] || records('tags').insert({ value: e.detail.data.value }).then(tag => ids[tag.value] = tag.id));
        tagify.on('remove', e => records('tags').remove(ids[e.detail.data.value]).then(() => delete ids[e.detail.data.value]));
    });
}
