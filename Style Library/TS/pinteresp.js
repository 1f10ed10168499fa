function PicturesViewModel() {
    var self = this;
    self.items = ko.observableArray();
    self.load = function (filter) {
        $.getJSON('/_vti_bin/ListData.svc/Pictures?$expand=CreatedBy', filter && { $filter: filter }, function (data) {
            self.items($.map(data.d.results, function (result) { return new PictureItem(result, self); }));
        });
    };
    self.wookmark = function (elements) {
        $(elements).find('img').load(function () { $('.pictures').wookmark({ autoResize: false }); });
    };
    self.load();
}

function PictureItem(data, wall) {
    var self = ko.mapping.fromJS(data, {}, this);
    self.name = self.Name;
    self.modifiedOn = ko.computed(function () { return new Date(+self.Modified().slice(6, -2)); });
    self.srcComputed = ko.computed(function () { return self.Path() + '/' + self.Name(); });
    self.createdByPicture = self.CreatedBy.Picture;
    self.view = function () { window.location = self.srcComputed(); };
    self.getUser = function () { wall.load("CreatedBy/Name eq '" + self.CreatedBy.Name() + "'"); };
}

$(function () {
    ko.applyBindings(new PicturesViewModel(), $('.pictures-wrapper')[0]);
});
