// Page scripts of the settings pages (Pages/settings, but for its Customers and Ticket folders).

const check = label => [label, { widget: 'dxCheckBox' }];

// A page of settings, a list of one: it opens on the last saved values, Save (or the button named)
// keeps new ones, and exit goes back to /Settings.
function settings(list, fields, required, button) {
    form(list, fields, required, { last: true, exit: 'Settings', button: button });
}

function SecuritySettings() {
    settings('security_settings', {
        ListIpMojaz: 'IP های مجاز',
        ListIpAerMojaz: 'IP های غیرمجاز',
        TedadVarodNaMofagh: 'تعداد ورود ناموفق',
        AalzamUsers: check('الزام کاربران به کلمه عبور پیچیده'),
        AjazhVorood: check('اجازه ورود همزمان با چند دستگاه'),
        KeyAPI: 'کلید API',
        ListIpWithAPI: 'IP های مجاز برای API'
    });
}

// The dropzones (FILEUPLODE, which runs after it) are kept with the other values.
function SystemInformation() {
    settings('system_information', {
        Title_Samana: 'عنوان سامانه',
        Email_Samana: 'ایمیل سامانه',
        Tell_Samana: 'تلفن سامانه',
        Logo: 'لینک لوگو',
        colorbox: 'رنگ Widget',
        dropdownAlign: choice('جایگاه Widget', ['راست', 'چپ']),
        MarginBottom: 'فاصله از پایین',
        MarginRight: 'فاصله از کنار',
        flexSwitchDefault: 'تعلیق سامانه',
        Title_Vazate: 'پیام تعلیق',
        Size: 'حداکثر حجم فایل',
        Pasvand: 'پسوندهای مجاز'
    }, 'Title_Samana');
}

function UserAccountSettings() {
    settings('account_settings', {
        NoeNameUser: choice('نوع نام کاربری', ['نام کاربری', 'ایمیل', 'موبایل']),
        NameUser: 'راهنمای نام کاربری',
        NameRegex: 'الگوی نام کاربری',
        EditNameUser: check('امکان ویرایش نام کاربری'),
        Vorood: check('ورود با ایمیل یا موبایل'),
        EjadUserName: check('ثبت نام مشتریان'),
        SendMessage: check('فعال شدن حساب با تایید مدیر')
    });
}

function generalnoticesettings() {
    settings('notice_settings', {
        AddressServerSMTP: 'آدرس سرور SMTP',
        PortSMTP: 'پورت',
        NameUser: 'نام کاربری',
        Password: 'کلمه عبور',
        Email: 'ایمیل فرستنده',
        SMS_Panel: 'سامانه پیامکی',
        Number_Girandh: 'شماره گیرنده',
        Webhook_ConnectionSecretkey: 'کلید محرمانه اتصال',
        Webhook_Server_Address: 'آدرس سرور'
    });
}

// /Notices: the notice methods in a grid per tab, edited in place; its "ثبت اطلاعات" button saves
// the rows still in edit. /KnowledgeBaseSettings: its settings, which that button keeps.
function notices() {
    const button = '#Top a[href="Test"]';
    if (!$('#List_employeeNotices').length) return settings('knowledge_base_settings', {
        flexSwitchDefault: 'وضعیت نمایش پایگاه دانش',
        colorbox: 'رنگ',
        'html-editor': 'متن پایگاه دانش',
        'file-uploader': 'بارگذاری فایل'
    }, undefined, button);
    const columns = () => [{ dataField: 'Title', caption: 'رویداد' }, { dataField: 'Email', caption: 'ایمیل', dataType: 'boolean' }, { dataField: 'SMS', caption: 'پیامک', dataType: 'boolean' }];
    grid('List_employeeNotices', 'employee_notices', columns(), { adds: true, edits: true });
    grid('List_customerNotices', 'customer_notices', columns(), { adds: true, edits: true });
    $(button).off('click.form').on('click.form', e => {
        e.preventDefault();
        $('#List_employeeNotices, #List_customerNotices').each((i, slot) => $(slot).dxDataGrid('instance').saveEditData());
    });
}

const service = {
    Noe: choice('نوع', ['سرویس', 'محصول']),
    flexSwitchDefault: 'وضعیت',
    Title: 'عنوان',
    Departman: departments(),
    Tozihat: 'توضیحات'
};

function Newservices() {
    form('services', service, 'Title');
}

// /WorkingShift and /CustomerLevel call it too; they have no list slot.
function List_servicess() {
    grid('List_services', 'services', columnsOf(service), { form: 'Newservices' });
}
