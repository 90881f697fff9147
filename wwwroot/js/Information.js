// Page scripts of Pages/Information (base data): each names its list, its slots' labels and its grid.

const departments = options => select('دپارتمان', 'departments', 'Title_Department', options);

function List_departments() {
    page('departments', 'List_departments', {
        Title_Department: 'عنوان دپارتمان',
        Email_Department: 'ایمیل دپارتمان',
        Data_department: ['مهلت پیش فرض بسته شدن تیکت', { value: '02:00' }],
        ShowforMoshtari: 'نمایش برای مشتری',
        Tozihat1: 'توضیحات ۱',
        Tozihat2: 'توضیحات ۲',
        'address-validation': 'آدرس'
    }, 'Title_Department');
}

// Ticket categories, also listed and added on the ticket settings pages.
const ticketCategory = {
    dropdown_department: departments(),
    radiogroup_ticket: 'وضعیت',
    Title_ticket: 'عنوان دسته بندی',
    colorbox_ticket: 'رنگ',
    Tozihat_ticket: 'توضیحات'
};

function List_ticket() {
    page('ticket_categories', 'List_tickets', ticketCategory, 'Title_ticket');
}

function List_NoeDarkhast() {
    page('request_types', 'List_NoeDarkhasts', {
        dropdown_Noedepartment: departments(),
        radiogroup_ticket: 'وضعیت',
        dropdown_NoeDastahBandi: select('دسته بندی تیکت', 'ticket_categories', 'Title_ticket'),
        Title_NoeDarkhast: 'عنوان نوع درخواست',
        Tozihat_NoeDarkhast: 'توضیحات'
    }, 'Title_NoeDarkhast');
}

function List_OlgoiPigham() {
    page('message_templates', 'List_OlgoiPighams', {
        dropdown_Namedepartment: departments(),
        radiogroup_ticket: 'وضعیت',
        Title_NameOlgo: 'نام الگو',
        Title_OlgoiPigham: 'متن پیغام'
    }, 'Title_NameOlgo');
}

function List_NoeUser() {
    page('user_types', 'List_NoeUsers', {
        Title_NoeUser: 'نوع کاربر',
        radiogroup_ticket: 'وضعیت',
        Title_TozihatnoeUser: 'توضیحات'
    }, 'Title_NoeUser');
}

function List_Samat() {
    page('positions', 'List_Samats', {
        dropdown_NoeUser: select('نوع کاربر', 'user_types', 'Title_NoeUser'),
        radiogroup_ticket: 'وضعیت',
        Title_NewSamat: 'عنوان سمت',
        Title_Tozihat: 'توضیحات'
    }, 'Title_NewSamat');
}

function List_Ostan() {
    page('provinces', 'List_Ostans', {
        dropdown_Ostan: select('استان', 'provinces', 'dropdown_Ostan', { acceptCustomValue: true }),
        radiogroup_ticket: 'وضعیت',
        Title_Codemantghah: 'کد منطقه',
        Title_CodeDolati: 'کد دولتی',
        Title_Tozihat: 'توضیحات'
    }, 'dropdown_Ostan');
}

function List_Shahr() {
    page('cities', 'List_Shahrs', {
        dropdown_Ostan: select('استان', 'provinces', 'dropdown_Ostan'),
        radiogroup_ticket: 'وضعیت',
        Title_Shahr: 'نام شهر',
        Title_Codemantghah: 'کد منطقه',
        Title_CodeDolati: 'کد دولتی',
        Title_Tozihat: 'توضیحات'
    }, 'Title_Shahr');
}

const staff = {
    nameid: 'کد پرسنلی',
    Title: 'عنوان',
    NameFamily: 'نام و نام خانوادگی',
    Ostan: 'استان',
    Shahr: 'شهر',
    radiogroup_ticket: 'وضعیت',
    Codemeli: 'کد ملی',
    Shansname: 'شماره شناسنامه',
    birth: 'تاریخ تولد',
    Ashnaii: 'نحوه آشنایی',
    Mobile: 'موبایل',
    Tell: 'تلفن',
    Dakhli: 'داخلی',
    Emile: 'ایمیل',
    PricePardakhti: 'حقوق پرداختی',
    NameUser: 'نام کاربری',
    Password: 'رمز عبور',
    RePassword: 'تکرار رمز عبور',
    'file-uploader': 'عکس پرسنلی',
    Adress: 'آدرس',
    Tozohat: 'توضیحات',
    TicketUser: 'تیکت های کاربر',
    AtlaatUser: 'اطلاعات کاربر',
    Dapartaman: 'دپارتمان'
};

function NewKarmandan() {
    form('staff', staff, 'NameFamily');
}

function List_Karmandan() {
    grid('List_Karmandans', 'staff', columnsOf(staff), { form: 'Information/NewKarmandan' });
}

function List_Namaindgan() {
    grid('List_Namaindgans', 'representatives', columnsOf({ Title: 'نام نماینده', Ostan: 'استان', Shahr: 'شهر', Tell: 'تلفن', Address: 'آدرس' }), { adds: true });
}

function List_SendGroupmessages() {
    grid('List_SendGroupmessagess', 'group_emails', columnsOf({ Title: 'عنوان', Girandegan: 'گیرندگان', Matn: 'متن ایمیل' }), { adds: true });
}

function List_Holidays() {
    page('holidays', 'List_Holidayss', { AzData: 'تاریخ تعطیلی', Tozihat: 'توضیحات' }, 'AzData');
}

// The azData..taData range shows only the holidays inside it.
function ToolsHolidays() {
    const filter = () => {
        const from = $('#azData').dxDateBox('option', 'value');
        const to = $('#taData').dxDateBox('option', 'value');
        const range = [from && ['AzData', '>=', from], to && ['AzData', '<=', to]].filter(Boolean);
        $('#List_Holidayss').dxDataGrid('instance').filter(range.length ? range : null);
    };
    editor('azData', 'از تاریخ', { onValueChanged: filter });
    editor('taData', 'تا تاریخ', { onValueChanged: filter });
}
